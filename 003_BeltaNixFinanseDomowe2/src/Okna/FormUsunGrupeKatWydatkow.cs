/*
 * A confirmation dialog for deleting an expense category group, built on DevExpress WinForms
 * controls. The constructor builds the controls, creates the presenter with this form as its view,
 * subscribes to the form's own PropertyChanged, and only then runs ustawKontrolki, which reads the
 * presenter and the grid data sources. The view properties read and write control state directly,
 * so the grids' DataSource values are the data the presenter and this form share. Three radio
 * CheckEdits pick the TrybUsuwaniaKategorii, and every change re-asks the presenter whether OK may
 * be enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.FinanseDomowe2;
using DralaVel.Wspolne;
using DevExpress.XtraEditors.Repository;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Implements the view interface the presenter drives, plus
    /// IUsuniecieDanychZawierajacychZalaczniki, whose attachment choice is exposed through
    /// UsunZalaczniki.
    /// </summary>
    public class FormUsunGrupeKatWydatkow : BazoweOknoOKCancel, IOknoUsunGrupeKatWydatkowView, IUsuniecieDanychZawierajacychZalaczniki
    {
        /// <summary>
        /// Created in the constructor and nulled in ZwolnijZasoby, so members that may run after
        /// disposal reach it through ?. and fall back to false.
        /// </summary>
        private OknoUsunGrupeKatWydatkowPrezenter prezenter;

        /// <summary>
        /// Holds designer components such as imageCollection10x10, which Dispose releases together.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        /// <summary>
        /// checkEditUsunDane, checkEditZmienWidocznoscKat and checkEditZamienKategorie share
        /// RadioGroupIndex 0, so only one can be checked at a time; the designer checks the
        /// visibility option first.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEditUsunDane;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage wydatkiXtraTabPage;
        private DevExpress.XtraGrid.GridControl wydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView wydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKoment;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydZalacznik;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNrTransakcji;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydAktualizujAutomatycznieOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydMiejsceWyd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNazwaKategoriaDlugow;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKategoriaWydatkowNazwaGrupy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydTagi;
        private DevExpress.XtraTab.XtraTabPage planowaneWydatkiXtraTabPage;
        private DevExpress.XtraGrid.GridControl planowaneWydatkiGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView planowaneWydatkiGridView;
        private DevExpress.XtraGrid.Columns.GridColumn oszczednoscPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn nazwaPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kategoriaPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn kwotaPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn dataPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn komentarzPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn walutaPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn grupaKategoriiPlanPlatnoscGridColumn;
        private DevExpress.XtraGrid.Columns.GridColumn wykonanyPlanPlatnoscGridColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox rodzajPlanowanejPlatnosciRepositoryItemImageComboBox;
        private DevExpress.XtraTab.XtraTabPage zleceniaStaleWydatkowXtraTabPage;
        private DevExpress.XtraGrid.GridControl zleceniaStaleWydatkowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView zleceniaStaleWydatkowGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNazwa;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydCzestotliwosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDzienOkresuRozliczeniowego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataDodania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKoniecZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydDataZakonczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscPowtorzen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktywne;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscDniDoWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydIloscWykonan;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydOsoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydKomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydMiejsceWydatku;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWykluczZAnaliz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydAktualizujOszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydWaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydGrupaKatWyd;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnZlecStalWydSplacanyDlug;
        private DevExpress.XtraTab.XtraTabPage historiaZlecenStalychXtraTabPage;
        private DevExpress.XtraTab.XtraTabPage kategorieWydXtraTabPage;
        private DevExpress.XtraGrid.GridControl kategorieGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView kategorieGridView;
        private DevExpress.XtraTab.XtraTabPage ograniczeniaWydatkowXtraTabPage;
        private DevExpress.XtraEditors.CheckEdit checkEditZmienWidocznoscKat;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnKategorieNazwa;
        private DevExpress.XtraGrid.GridControl ograniczeniaWydatkowGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView ograniczeniaWydatkowGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaKategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaNazwaOkresu;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaKwotaOgraniczenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOgraniczeniaRok;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.Utils.ImageCollection imageCollection10x10;
        private DevExpress.XtraGrid.GridControl historiaZlecenStalychGridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView historiaZlecenStalychGridView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkategoria;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZStyp;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxHZStypZlecStalego;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSnzwaZlecenia;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSoszczednosc;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdataWykonania;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSosoba;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSkomentarz;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSwaluta;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSgrupaKategorii;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSmiejsce;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnHZSdlug;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydT8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydL8;
        private DevExpress.XtraEditors.CheckEdit checkEditUsunZalaczniki;
        /// <summary>
        /// Disabled by the designer and enabled only while the replace option is checked; its
        /// EditValue is bound to KategoriaWydatkowDoPodmiany in UstawBindowania.
        /// </summary>
        private DevExpress.XtraEditors.TreeListLookUpEdit treeListLookUpEditKategorie;
        private DevExpress.XtraTreeList.TreeList treeListLookUpEditKategorieTreeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowIkona;
        private DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit repositoryItemPictureEdit1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowNazwa;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumnKategoriaWydatkowSkrot;
        private DevExpress.XtraEditors.CheckEdit checkEditZamienKategorie;

        /// <summary>
        /// Every argument is passed straight to the presenter; the form itself keeps none of them.
        /// </summary>
        public FormUsunGrupeKatWydatkow(IList<GrupaKategoriaWydatkow> wszsytkieGrupy, IList<KategoriaWydatkow> wszystkieKategorie,
            Uzytkownik zalogowanyUzytkownik,
            DanePowiazaneZGrupaKategoriiWydatkow danePowiazaneZGrupaKategoriiWydatkow,
            GrupaKategoriaWydatkow usuwanaGrupaKategoriaWydatkow)
        {
            // Must run first, because the presenter may set view properties that write into the
            // grids and lookup created here.
            InitializeComponent();

            // Passing this makes the form the presenter's view. The presenter must exist before
            // ustawKontrolki, which calls its Sa* queries.
            prezenter = new OknoUsunGrupeKatWydatkowPrezenter(this, wszsytkieGrupy, wszystkieKategorie, zalogowanyUzytkownik,
                danePowiazaneZGrupaKategoriiWydatkow, usuwanaGrupaKategoriaWydatkow);

            // Subscribed after the presenter exists, so the handler's call to PrzyciskOKAktywny
            // has something to ask.
            PropertyChanged += FormUsunKategorieWydatkow_PropertyChanged;

            // Runs last because it counts the rows the grids already hold and sizes the window
            // from the controls' final state.
            ustawKontrolki();
        }

        /// <summary>
        /// Translates captions with t, adds row counts to the tab titles, decides whether the
        /// replace option can be offered, and picks one of two window layouts depending on whether
        /// the group has related data.
        /// </summary>
        private void ustawKontrolki()
        {
            base.Text = t("Usuń kategorię wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranej kategorii");
            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną kategorię wydatków ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = t("Poniższe dane powiązane są z usuwaną kategorią");
            labelControl3.Text = t("Dane powiązane z usuwaną kategorią");
            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            checkEditZmienWidocznoscKat.Text = t("pozostaw, ukryj kategorię");
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            checkEditZamienKategorie.Text = t("pozostaw, zmień kategorię na");

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            kategorieWydXtraTabPage.Text = t("Podkategorie");
            wydatkiXtraTabPage.Text = t("Wydatki");
            planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
            zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
            historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
            ograniczeniaWydatkowXtraTabPage.Text = t("Ograniczenia wydatków");

            treeListLookUpEditKategorie.Properties.NullText = string.Format("[{0}]", t("wybierz kategorię wydatków"));
            treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";

            treeListColumnKategoriaWydatkowIkona.Caption = t("Ikona");
            treeListColumnKategoriaWydatkowNazwa.Caption = t("Nazwa");
            treeListColumnKategoriaWydatkowSkrot.Caption = t("Skrót");

            // Kontrolki
            checkEditZamienKategorie.Enabled = false;

            // tab Kategorie
            if (prezenter.SaKategoriePowiazaneZGrupa())
            {
                // Reads the count back from the grid's data source, so the list must be set
                // whenever the presenter reports related subcategories. For example, 3
                // subcategories give the title "Podkategorie (3)" in the current language.
                kategorieWydXtraTabPage.Text += " (" + KategorieWWybranejGrupie.Count().ToString() + ")";
            }

            // tab Wydatki
            if (prezenter.SaWydatkiPowiazaneZGrupa())
            {
                wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZGrupa.Count().ToString() + ")";
                // The replace option is enabled only by expenses, planned expenses, standing
                // orders or their history. Subcategories and spending limits alone leave it
                // disabled.
                checkEditZamienKategorie.Enabled = true;
            }

            // tab Planowane wydatki
            if (prezenter.SaPlanowaneWydatkiPowiazaneZGrupa())
            {
                planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZGrupa.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }

            // tab Stałe zlecenia wydatków
            if (prezenter.SaZleceniaStaleWydatkowPowiazaneZGrupa())
            {
                zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZGrupa.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }

            // tab Historia zleceń stałych
            if (prezenter.SaHistorieZlecenStalychPowiazaneZGrupa())
            {
                historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZGrupa.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }

            // tab Ograniczenia
            if (prezenter.SaOgraniczeniaPowiazaneZGrupa())
            {
                ograniczeniaWydatkowXtraTabPage.Text += " (" + OgraniczeniaPowiazaneZGrupa.Count().ToString() + ")";                
            }

            // Compact layout: with nothing related to the group, only the question, the icon and
            // the buttons remain visible.
            if (!SaDanePowiazaneZGrupa)
            {
                // Cleared first, so the designer minimum of 490x400 does not stop the ClientSize
                // below from shrinking the window.
                MinimumSize = new System.Drawing.Size(0, 0);
                MaximizeBox = false;

                // Docking to Top with AutoSize lets the table and group take their content height,
                // which the height calculation below then reads.
                tableLayoutPanel1.Dock = DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;

                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                checkEditZmienWidocznoscKat.Visible = false;
                checkEditZamienKategorie.Visible = false;
                treeListLookUpEditKategorie.Visible = false;
                xtraTabControl.Visible = false;
                checkEditUsunZalaczniki.Visible = false;

                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = true;

                // With the designer values this gives a width of 30*2 + 32 + 3 + 293 + 29 = 417,
                // where 29 is 10% of the label width truncated. The height is the group height
                // plus 49 + 24 for the button panel and half its height.
                ClientSize = new Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
                                      group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                // Fixes the measured size as the minimum, so the compact dialog cannot be shrunk
                // below its content.
                MinimumSize = new System.Drawing.Size(Width, Height);

                // Restores Fill docking once the measurement is done, so the controls follow any
                // later resize.
                group_Zawartosc.Dock = DockStyle.Fill;
                tableLayoutPanel1.Dock = DockStyle.Fill;
            }
            else
            {
                labelControl2.Visible = true;
                labelControl3.Visible = true;
                checkEditUsunDane.Visible = true;
                xtraTabControl.Visible = true;
                checkEditZmienWidocznoscKat.Visible = true;
                // The attachments checkbox appears only when the presenter finds attachments on
                // the data that would be deleted.
                checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

                // The width fits the option row. With the designer sizes this is 60 + 32 + 3 + 147
                // + 125*2 + 171 = 663, where the delete checkbox width is counted twice.
                ClientSize = new Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + checkEditZmienWidocznoscKat.Width + (checkEditUsunDane.Width * 2) + checkEditUsunZalaczniki.Width,
                                      group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                MinimumSize = new System.Drawing.Size(Width, Height);
            }
        }

        /// <summary>
        /// Unsubscribes before disposing the presenter, so a late PropertyChanged cannot reach a
        /// disposed presenter. Nulling the field makes the ?. calls fall back to false.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= FormUsunKategorieWydatkow_PropertyChanged;

            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Replaces enum values with their translated descriptions. In the days-to-run and amount
        /// columns it looks up the bound row by ListSourceRowIndex.
        /// </summary>
        private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalWydCzestotliwosc)
            {
                // A null value is cast to -1, and that value's GetEnumDescription text is
                // translated like any other.
                var czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : (Czestotliwosc)(-1);
                e.DisplayText = t(czestotliwosc.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalWydKoniecZlecenia)
            {
                // A null end type is shown as the description of value 0.
                var typZakonczeniaZlecenia = e.Value != null ? (KoniecZleceniaStalego)e.Value : 0;
                e.DisplayText = t(typZakonczeniaZlecenia.GetEnumDescription());
            }
            else if (e.Column == gridColumnZlecStalWydIloscDniDoWykonania)
            {
                // The index is checked against the list, because the grid also asks for text for
                // non-data rows whose source index is negative.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZGrupa.Count)
                {
                    var zlecStalyWyd = ZleceniaStaleWydatkowPowiazaneZGrupa[e.ListSourceRowIndex];
                    if (zlecStalyWyd != null)
                    {
                        // Orders with frequency Nigdy or UruchamianeRecznie show no day count, whatever
                        // IloscDniDoWykonania holds.
                        e.DisplayText = (zlecStalyWyd.Czestotliwosc == Czestotliwosc.Nigdy || zlecStalyWyd.Czestotliwosc == Czestotliwosc.UruchamianeRecznie) ? null :
                                zlecStalyWyd.IloscDniDoWykonania.HasValue ? zlecStalyWyd.IloscDniDoWykonania.Value.ToString() : null;

                        return;
                    }

                    // A null entry in the list gives a blank cell.
                    e.DisplayText = null;
                }
            }
            else if (e.Column == gridColumnZlecStalWydKwota)
            {
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZGrupa.Count)
                {
                    var zlecStaly = ZleceniaStaleWydatkowPowiazaneZGrupa[e.ListSourceRowIndex];
                    if (zlecStaly != null)
                    {
                        // An amount of zero or less is shown as the translated "zmienna"
                        // (variable). Otherwise the bound KwotaWyswietlana value is shown as a
                        // string.
                        e.DisplayText = zlecStaly.Kwota <= 0 ? t("zmienna") : e.Value as string;
                        return;
                    }

                    e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Runs after the constructor has bound the data, so BestFitColumns sizes every grid's
        /// columns to their real content, including the hidden tabs.
        /// </summary>
        private void FormUsunGrupeKatWydatkow_Load(object sender, EventArgs e)
        {
            kategorieGridView.BestFitColumns();
            wydatkiGridView.BestFitColumns();
            planowaneWydatkiGridView.BestFitColumns();
            zleceniaStaleWydatkowGridView.BestFitColumns();
            historiaZlecenStalychGridView.BestFitColumns();
            ograniczeniaWydatkowGridView.BestFitColumns();
        }

        /// <summary>
        /// The amount column shows the KwotaWyswietlana text but sorts by the numeric
        /// KwotaOgraniczenia. As strings, "1000" would sort before "900"; numerically, 900 comes
        /// first. Setting Handled makes the grid use Result, and all other columns keep the default
        /// sort.
        /// </summary>
        private void ograniczeniaWydatkowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnOgraniczeniaKwotaOgraniczenia)
            {
                vOgraniczenie ogr1 = e.RowObject1 as vOgraniczenie;
                vOgraniczenie ogr2 = e.RowObject2 as vOgraniczenie;

                e.Handled = true;
                e.Result = ogr1.KwotaOgraniczenia.CompareTo(ogr2.KwotaOgraniczenia);
            }
        }

        /// <summary>
        /// The editor shows NazwaKategorii in place of the Skrot DisplayMember, and shows the
        /// translated NullText when nothing is selected.
        /// </summary>
        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            KategoriaWydatkow kategoria = e.Value as KategoriaWydatkow;
            e.DisplayText = kategoria?.NazwaKategorii ?? treeListLookUpEditKategorie.Properties.NullText;
        }

        /// <summary>
        /// Wired to all three radio CheckEdits. It enables the category picker only for the replace
        /// option, then forces the OK state to be recomputed, because a radio change raises no
        /// PropertyChanged of its own.
        /// </summary>
        private void checkEditZmienWidocznoscKat_CheckedChanged(object sender, EventArgs e)
        {
            treeListLookUpEditKategorie.Enabled = checkEditZamienKategorie.Checked;
            this.FormUsunKategorieWydatkow_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(TrybUsuwaniaKategorii)));
        }

        /// <summary>
        /// The property name is ignored: any notification makes the presenter re-evaluate whether
        /// OK may be enabled.
        /// </summary>
        private void FormUsunKategorieWydatkow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        public GrupaKategoriaWydatkow WybranaGrupa { get; set; }

        /// <summary>
        /// Each list property reads and writes a grid's DataSource directly. A getter returns null
        /// while the source is unset or holds another type.
        /// </summary>
        public List<KategoriaWydatkow> KategorieWWybranejGrupie
        {
            get { return kategorieGridControl.DataSource as List<KategoriaWydatkow>; }
            set { kategorieGridControl.DataSource = value; }
        }

        public List<vWydatek> WydatkiPowiazaneZGrupa
        {
            get { return wydatkiGridControl.DataSource as List<vWydatek>; }
            set { wydatkiGridControl.DataSource = value; }
        }

        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZGrupa
        {
            get { return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>; }
            set { planowaneWydatkiGridControl.DataSource = value; }
        }

        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZGrupa
        {
            get { return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>; }
            set { zleceniaStaleWydatkowGridControl.DataSource = value; }
        }

        public List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalychPowiazanychZGrupa
        {
            get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychWydatkow>; }
            set { historiaZlecenStalychGridControl.DataSource = value; }
        }

        public List<vOgraniczenie> OgraniczeniaPowiazaneZGrupa
        {
            get { return ograniczeniaWydatkowGridControl.DataSource as List<vOgraniczenie>; }
            set { ograniczeniaWydatkowGridControl.DataSource = value; }
        }

        /// <summary>
        /// Filled as a flat list. The tree is built from the DrzewoId and DrzewoIdParent fields
        /// configured in ustawKontrolki.
        /// </summary>
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get { return treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaWydatkow>; }
            set { treeListLookUpEditKategorie.Properties.DataSource = value; }
        }

        /// <summary>
        /// Always asks the presenter; it calls prezenter without ?., so it must not be read after
        /// ZwolnijZasoby.
        /// </summary>
        public bool SaDanePowiazaneZGrupa
        {
            get { return prezenter.SaDanePowiazaneZGrupa(); }
        }

        /// <summary>
        /// The Pokazuj* setters are write-only and hide or show a whole tab through PageVisible.
        /// </summary>
        public bool PokazujZakladkeKategorie
        {
            set { kategorieWydXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeWydatki
        {
            set { wydatkiXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkePlanowaneWydatki
        {
            set { planowaneWydatkiXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeZleceniaStaleWydatkow
        {
            set { zleceniaStaleWydatkowXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeHistoriaZlecenStalych
        {
            set { historiaZlecenStalychXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeOgraniczenia
        {
            set { ograniczeniaWydatkowXtraTabPage.PageVisible = value; }
        }

        /// <summary>
        /// Checks are made in order: delete, then replace. Any other state, including no radio
        /// checked, returns ZmienWidocznosc.
        /// </summary>
        public TrybUsuwaniaKategorii TrybUsuwaniaKategorii
        {
            get
            {
                if (checkEditUsunDane.Checked)
                {
                    return TrybUsuwaniaKategorii.Usun;
                }

                if (checkEditZamienKategorie.Checked)
                {
                    return TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna;
                }

                return TrybUsuwaniaKategorii.ZmienWidocznosc;
            }
        }

        /// <summary>
        /// The EditValue binding updates KategoriaWydatkowDoPodmiany as soon as the value changes,
        /// and a cleared editor writes null. The OK button's Enabled follows PrzyciskOKAktywny
        /// through PropertyChanged.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            treeListLookUpEditKategorie.DataBindings.Add("EditValue", this, "KategoriaWydatkowDoPodmiany", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Raised by onChange; the form subscribes itself in the constructor, and data bindings
        /// listen to it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Reads and writes the attachments checkbox directly, whether or not it is visible.
        /// </summary>
        public bool UsunZalaczniki
        {
            get { return checkEditUsunZalaczniki.Checked; }
            set { checkEditUsunZalaczniki.Checked = value; }
        }

        /// <summary>
        /// The getter always asks the presenter. The setter changes the button and notifies only
        /// when the value differs, so the handler's reassignment of the same value ends the loop
        /// after one round.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return prezenter?.PrzyciskOKAktywny() ?? false; }
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange("PrzyciskOKAktywny");
                }
            }
        }

        /// <summary>
        /// Any PropertyChanged is enough here, because the form's handler ignores the property name
        /// and recomputes the OK state.
        /// </summary>
        public KategoriaWydatkow KategoriaWydatkowDoPodmiany
        {
            get { return treeListLookUpEditKategorie.EditValue as KategoriaWydatkow; }
            set
            {
                treeListLookUpEditKategorie.EditValue = value;
                onChange("KategoriaWydatkow");
            }
        }

        /// <summary>
        /// Releases designer components. The presenter is released separately in ZwolnijZasoby.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays the controls out in a 4-column, 8-row table whose row 4, the tab control, takes the
        /// remaining height. It also wires the grid, editor, radio and Load handlers that the
        /// methods above depend on.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUsunGrupeKatWydatkow));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUsunZalaczniki = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.kategorieWydXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.kategorieGridControl = new DevExpress.XtraGrid.GridControl();
            this.kategorieGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnKategorieNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.wydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.wydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydZalacznik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNrTransakcji = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydAktualizujAutomatycznieOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydMiejsceWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydNazwaKategoriaDlugow = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKategoriaWydatkowNazwaGrupy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydT8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydL8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydTagi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.planowaneWydatkiXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.planowaneWydatkiGridControl = new DevExpress.XtraGrid.GridControl();
            this.planowaneWydatkiGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.kategoriaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.nazwaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.oszczednoscPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.kwotaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.komentarzPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.walutaPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grupaKategoriiPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wykonanyPlanPlatnoscGridColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.zleceniaStaleWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.zleceniaStaleWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
            this.zleceniaStaleWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnZlecStalWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydNazwa = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydCzestotliwosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDzienOkresuRozliczeniowego = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDataDodania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKoniecZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydDataZakonczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscPowtorzen = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydAktywne = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscDniDoWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydIloscWykonan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydOsoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydKomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydMiejsceWydatku = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydWykluczZAnaliz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydAktualizujOszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydWaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydGrupaKatWyd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnZlecStalWydSplacanyDlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.historiaZlecenStalychXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.historiaZlecenStalychGridControl = new DevExpress.XtraGrid.GridControl();
            this.historiaZlecenStalychGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnHZSkategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZStyp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemImageComboBoxHZStypZlecStalego = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollection10x10 = new DevExpress.Utils.ImageCollection(this.components);
            this.gridColumnHZSnzwaZlecenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSoszczednosc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdataWykonania = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSosoba = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSkomentarz = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSwaluta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSgrupaKategorii = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSmiejsce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnHZSdlug = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ograniczeniaWydatkowXtraTabPage = new DevExpress.XtraTab.XtraTabPage();
            this.ograniczeniaWydatkowGridControl = new DevExpress.XtraGrid.GridControl();
            this.ograniczeniaWydatkowGridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOgraniczeniaKategoria = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaNazwaOkresu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaKwotaOgraniczenia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnOgraniczeniaRok = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.checkEditUsunDane = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditZmienWidocznoscKat = new DevExpress.XtraEditors.CheckEdit();
            this.treeListLookUpEditKategorie = new DevExpress.XtraEditors.TreeListLookUpEdit();
            this.treeListLookUpEditKategorieTreeList = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumnKategoriaWydatkowIkona = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.repositoryItemPictureEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPictureEdit();
            this.treeListColumnKategoriaWydatkowNazwa = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumnKategoriaWydatkowSkrot = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.checkEditZamienKategorie = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.kategorieWydXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridView)).BeginInit();
            this.wydatkiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).BeginInit();
            this.planowaneWydatkiXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).BeginInit();
            this.zleceniaStaleWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).BeginInit();
            this.historiaZlecenStalychXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).BeginInit();
            this.ograniczeniaWydatkowXtraTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmienWidocznoscKat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienKategorie.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(506, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.puzzle_red_del_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
            this.group_Zawartosc.Size = new System.Drawing.Size(744, 412);
            this.group_Zawartosc.Text = "Potwierdź usunięcie wybranej kategorii";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 412);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(744, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(609, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunZalaczniki, 3, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox1, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.checkEditUsunDane, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.checkEditZmienWidocznoscKat, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.treeListLookUpEditKategorie, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.checkEditZamienKategorie, 1, 7);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 8;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(740, 367);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // checkEditUsunZalaczniki
            // 
            this.checkEditUsunZalaczniki.Dock = System.Windows.Forms.DockStyle.Right;
            this.checkEditUsunZalaczniki.Location = new System.Drawing.Point(566, 314);
            this.checkEditUsunZalaczniki.Name = "checkEditUsunZalaczniki";
            this.checkEditUsunZalaczniki.Properties.AutoWidth = true;
            this.checkEditUsunZalaczniki.Properties.Caption = "Usuń pliki załączników do kosza";
            this.checkEditUsunZalaczniki.Size = new System.Drawing.Size(171, 19);
            this.checkEditUsunZalaczniki.TabIndex = 18;
            // 
            // labelControl1
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl1, 3);
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(68, 13);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(293, 26);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Czy na pewno chcesz usunąć wybraną kategorię wydatków ?\r\nOperacja jest nieodwracalna.";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictureBox1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.warning_32x32;
            this.pictureBox1.Location = new System.Drawing.Point(30, 10);
            this.pictureBox1.Margin = new System.Windows.Forms.Padding(30, 0, 3, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.labelControl2.Appearance.Options.UseFont = true;
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl2, 3);
            this.labelControl2.Location = new System.Drawing.Point(68, 58);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(279, 13);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "Poniższe dane powiązane są z usuwaną kategorią";
            // 
            // labelControl3
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl3, 3);
            this.labelControl3.Location = new System.Drawing.Point(68, 295);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(181, 13);
            this.labelControl3.TabIndex = 3;
            this.labelControl3.Text = "Dane powiązane z usuwaną kategorią";
            // 
            // xtraTabControl
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.xtraTabControl, 3);
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(68, 77);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.kategorieWydXtraTabPage;
            this.xtraTabControl.Size = new System.Drawing.Size(669, 212);
            this.xtraTabControl.TabIndex = 2;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.kategorieWydXtraTabPage,
            this.wydatkiXtraTabPage,
            this.planowaneWydatkiXtraTabPage,
            this.zleceniaStaleWydatkowXtraTabPage,
            this.historiaZlecenStalychXtraTabPage,
            this.ograniczeniaWydatkowXtraTabPage});
            // 
            // kategorieWydXtraTabPage
            // 
            this.kategorieWydXtraTabPage.Controls.Add(this.kategorieGridControl);
            this.kategorieWydXtraTabPage.Name = "kategorieWydXtraTabPage";
            this.kategorieWydXtraTabPage.Size = new System.Drawing.Size(663, 184);
            this.kategorieWydXtraTabPage.Text = "Podkategorie";
            // 
            // kategorieGridControl
            // 
            this.kategorieGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.kategorieGridControl.Location = new System.Drawing.Point(0, 0);
            this.kategorieGridControl.MainView = this.kategorieGridView;
            this.kategorieGridControl.Name = "kategorieGridControl";
            this.kategorieGridControl.ShowOnlyPredefinedDetails = true;
            this.kategorieGridControl.Size = new System.Drawing.Size(663, 184);
            this.kategorieGridControl.TabIndex = 0;
            this.kategorieGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.kategorieGridView});
            // 
            // kategorieGridView
            // 
            this.kategorieGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnKategorieNazwa});
            this.kategorieGridView.GridControl = this.kategorieGridControl;
            this.kategorieGridView.Name = "kategorieGridView";
            this.kategorieGridView.OptionsCustomization.AllowGroup = false;
            this.kategorieGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnKategorieNazwa
            // 
            this.gridColumnKategorieNazwa.Caption = "Nazwa";
            this.gridColumnKategorieNazwa.FieldName = "NazwaKategorii";
            this.gridColumnKategorieNazwa.Name = "gridColumnKategorieNazwa";
            this.gridColumnKategorieNazwa.OptionsColumn.AllowEdit = false;
            this.gridColumnKategorieNazwa.OptionsColumn.ReadOnly = true;
            this.gridColumnKategorieNazwa.Visible = true;
            this.gridColumnKategorieNazwa.VisibleIndex = 0;
            // 
            // wydatkiXtraTabPage
            // 
            this.wydatkiXtraTabPage.Appearance.Header.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.wydatkiXtraTabPage.Appearance.Header.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Appearance.HeaderActive.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.wydatkiXtraTabPage.Appearance.HeaderActive.Options.UseBackColor = true;
            this.wydatkiXtraTabPage.Controls.Add(this.wydatkiGridControl);
            this.wydatkiXtraTabPage.Name = "wydatkiXtraTabPage";
            this.wydatkiXtraTabPage.Size = new System.Drawing.Size(372, 147);
            this.wydatkiXtraTabPage.Text = "Wydatki";
            // 
            // wydatkiGridControl
            // 
            this.wydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.wydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.wydatkiGridControl.MainView = this.wydatkiGridView;
            this.wydatkiGridControl.Name = "wydatkiGridControl";
            this.wydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.wydatkiGridControl.Size = new System.Drawing.Size(372, 147);
            this.wydatkiGridControl.TabIndex = 2;
            this.wydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wydatkiGridView});
            // 
            // wydatkiGridView
            // 
            this.wydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKwota,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto,
            this.gridColumnWydKoment,
            this.gridColumnWydZalacznik,
            this.gridColumnWydWaluta,
            this.gridColumnWydWykluczZAnaliz,
            this.gridColumnWydNrTransakcji,
            this.gridColumnWydAktualizujAutomatycznieOszczednosc,
            this.gridColumnWydMiejsceWyd,
            this.gridColumnWydNazwaKategoriaDlugow,
            this.gridColumnWydKategoriaWydatkowNazwaGrupy,
            this.gridColumnWydT1,
            this.gridColumnWydT2,
            this.gridColumnWydT3,
            this.gridColumnWydT4,
            this.gridColumnWydT5,
            this.gridColumnWydT6,
            this.gridColumnWydT7,
            this.gridColumnWydT8,
            this.gridColumnWydL1,
            this.gridColumnWydL2,
            this.gridColumnWydL3,
            this.gridColumnWydL4,
            this.gridColumnWydL5,
            this.gridColumnWydL6,
            this.gridColumnWydL7,
            this.gridColumnWydL8,
            this.gridColumnWydTagi});
            this.wydatkiGridView.GridControl = this.wydatkiGridControl;
            this.wydatkiGridView.Name = "wydatkiGridView";
            this.wydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.wydatkiGridView.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydNaCo.AppearanceCell.Options.UseFont = true;
            this.gridColumnWydNaCo.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnWydNaCo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNaCo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 1;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // gridColumnWydKoment
            // 
            this.gridColumnWydKoment.Caption = "Komentarz";
            this.gridColumnWydKoment.FieldName = "Komentarz";
            this.gridColumnWydKoment.Name = "gridColumnWydKoment";
            this.gridColumnWydKoment.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKoment.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKoment.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKoment.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            this.gridColumnWydKoment.Visible = true;
            this.gridColumnWydKoment.VisibleIndex = 5;
            // 
            // gridColumnWydZalacznik
            // 
            this.gridColumnWydZalacznik.Caption = "Załącznik";
            this.gridColumnWydZalacznik.FieldName = "Zalacznik";
            this.gridColumnWydZalacznik.Name = "gridColumnWydZalacznik";
            this.gridColumnWydZalacznik.OptionsColumn.AllowEdit = false;
            this.gridColumnWydZalacznik.OptionsColumn.ReadOnly = true;
            this.gridColumnWydZalacznik.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydZalacznik.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydWaluta
            // 
            this.gridColumnWydWaluta.Caption = "Waluta";
            this.gridColumnWydWaluta.FieldName = "WalutaSkrot";
            this.gridColumnWydWaluta.Name = "gridColumnWydWaluta";
            this.gridColumnWydWaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydWykluczZAnaliz
            // 
            this.gridColumnWydWykluczZAnaliz.Caption = "Wyklucz z analiz";
            this.gridColumnWydWykluczZAnaliz.FieldName = "WykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.Name = "gridColumnWydWykluczZAnaliz";
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.AllowEdit = false;
            this.gridColumnWydWykluczZAnaliz.OptionsColumn.ReadOnly = true;
            this.gridColumnWydWykluczZAnaliz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydNrTransakcji
            // 
            this.gridColumnWydNrTransakcji.Caption = "Numer transakcji";
            this.gridColumnWydNrTransakcji.FieldName = "NumerTransakcji";
            this.gridColumnWydNrTransakcji.Name = "gridColumnWydNrTransakcji";
            this.gridColumnWydNrTransakcji.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNrTransakcji.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNrTransakcji.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNrTransakcji.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydAktualizujAutomatycznieOszczednosc
            // 
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Caption = "Aktualizuj źródło finansowania";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.FieldName = "AktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.Name = "gridColumnWydAktualizujAutomatycznieOszczednosc";
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnWydAktualizujAutomatycznieOszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydMiejsceWyd
            // 
            this.gridColumnWydMiejsceWyd.Caption = "Miejsce wydatku";
            this.gridColumnWydMiejsceWyd.FieldName = "NazwaMiejscaWydatku";
            this.gridColumnWydMiejsceWyd.Name = "gridColumnWydMiejsceWyd";
            this.gridColumnWydMiejsceWyd.OptionsColumn.AllowEdit = false;
            this.gridColumnWydMiejsceWyd.OptionsColumn.ReadOnly = true;
            this.gridColumnWydMiejsceWyd.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydMiejsceWyd.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydNazwaKategoriaDlugow
            // 
            this.gridColumnWydNazwaKategoriaDlugow.Caption = "Spłacany dług";
            this.gridColumnWydNazwaKategoriaDlugow.FieldName = "NazwaDlugu";
            this.gridColumnWydNazwaKategoriaDlugow.Name = "gridColumnWydNazwaKategoriaDlugow";
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydNazwaKategoriaDlugow.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydKategoriaWydatkowNazwaGrupy
            // 
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Caption = "Kategoria";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.FieldName = "KategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.Name = "gridColumnWydKategoriaWydatkowNazwaGrupy";
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnWydKategoriaWydatkowNazwaGrupy.OptionsFilter.ShowBlanksFilterItems = DevExpress.Utils.DefaultBoolean.True;
            // 
            // gridColumnWydT1
            // 
            this.gridColumnWydT1.Caption = "Tekst1";
            this.gridColumnWydT1.FieldName = "KolumnaString1";
            this.gridColumnWydT1.Name = "gridColumnWydT1";
            this.gridColumnWydT1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT2
            // 
            this.gridColumnWydT2.Caption = "Tekst2";
            this.gridColumnWydT2.FieldName = "KolumnaString2";
            this.gridColumnWydT2.Name = "gridColumnWydT2";
            this.gridColumnWydT2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT3
            // 
            this.gridColumnWydT3.Caption = "Tekst3";
            this.gridColumnWydT3.FieldName = "KolumnaString3";
            this.gridColumnWydT3.Name = "gridColumnWydT3";
            this.gridColumnWydT3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT4
            // 
            this.gridColumnWydT4.Caption = "Tekst4";
            this.gridColumnWydT4.FieldName = "KolumnaString4";
            this.gridColumnWydT4.Name = "gridColumnWydT4";
            this.gridColumnWydT4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT5
            // 
            this.gridColumnWydT5.Caption = "Tekst5";
            this.gridColumnWydT5.FieldName = "KolumnaString5";
            this.gridColumnWydT5.Name = "gridColumnWydT5";
            this.gridColumnWydT5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT6
            // 
            this.gridColumnWydT6.Caption = "Tekst6";
            this.gridColumnWydT6.FieldName = "KolumnaString6";
            this.gridColumnWydT6.Name = "gridColumnWydT6";
            this.gridColumnWydT6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT7
            // 
            this.gridColumnWydT7.Caption = "Tekst7";
            this.gridColumnWydT7.FieldName = "KolumnaString7";
            this.gridColumnWydT7.Name = "gridColumnWydT7";
            this.gridColumnWydT7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydT8
            // 
            this.gridColumnWydT8.Caption = "Tekst8";
            this.gridColumnWydT8.FieldName = "KolumnaString8";
            this.gridColumnWydT8.Name = "gridColumnWydT8";
            this.gridColumnWydT8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydT8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydT8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL1
            // 
            this.gridColumnWydL1.Caption = "Liczba1";
            this.gridColumnWydL1.FieldName = "KolumnaFloat1";
            this.gridColumnWydL1.Name = "gridColumnWydL1";
            this.gridColumnWydL1.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL1.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL1.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL2
            // 
            this.gridColumnWydL2.Caption = "Liczba2";
            this.gridColumnWydL2.FieldName = "KolumnaFloat2";
            this.gridColumnWydL2.Name = "gridColumnWydL2";
            this.gridColumnWydL2.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL2.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL2.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL3
            // 
            this.gridColumnWydL3.Caption = "Liczba3";
            this.gridColumnWydL3.FieldName = "KolumnaFloat3";
            this.gridColumnWydL3.Name = "gridColumnWydL3";
            this.gridColumnWydL3.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL3.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL3.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL4
            // 
            this.gridColumnWydL4.Caption = "Liczba4";
            this.gridColumnWydL4.FieldName = "KolumnaFloat4";
            this.gridColumnWydL4.Name = "gridColumnWydL4";
            this.gridColumnWydL4.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL4.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL4.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL5
            // 
            this.gridColumnWydL5.Caption = "Liczba5";
            this.gridColumnWydL5.FieldName = "KolumnaFloat5";
            this.gridColumnWydL5.Name = "gridColumnWydL5";
            this.gridColumnWydL5.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL5.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL5.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL6
            // 
            this.gridColumnWydL6.Caption = "Liczba6";
            this.gridColumnWydL6.FieldName = "KolumnaFloat6";
            this.gridColumnWydL6.Name = "gridColumnWydL6";
            this.gridColumnWydL6.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL6.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL6.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL7
            // 
            this.gridColumnWydL7.Caption = "Liczba7";
            this.gridColumnWydL7.FieldName = "KolumnaFloat7";
            this.gridColumnWydL7.Name = "gridColumnWydL7";
            this.gridColumnWydL7.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL7.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL7.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydL8
            // 
            this.gridColumnWydL8.Caption = "Liczba8";
            this.gridColumnWydL8.FieldName = "KolumnaFloat8";
            this.gridColumnWydL8.Name = "gridColumnWydL8";
            this.gridColumnWydL8.OptionsColumn.AllowEdit = false;
            this.gridColumnWydL8.OptionsColumn.ReadOnly = true;
            this.gridColumnWydL8.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnWydTagi
            // 
            this.gridColumnWydTagi.Caption = "Znaczniki";
            this.gridColumnWydTagi.FieldName = "Tagi";
            this.gridColumnWydTagi.Name = "gridColumnWydTagi";
            this.gridColumnWydTagi.OptionsColumn.AllowEdit = false;
            this.gridColumnWydTagi.OptionsColumn.ReadOnly = true;
            this.gridColumnWydTagi.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnWydTagi.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.List;
            // 
            // planowaneWydatkiXtraTabPage
            // 
            this.planowaneWydatkiXtraTabPage.Controls.Add(this.planowaneWydatkiGridControl);
            this.planowaneWydatkiXtraTabPage.Name = "planowaneWydatkiXtraTabPage";
            this.planowaneWydatkiXtraTabPage.Size = new System.Drawing.Size(372, 147);
            this.planowaneWydatkiXtraTabPage.Text = "Planowane wydatki";
            // 
            // planowaneWydatkiGridControl
            // 
            this.planowaneWydatkiGridControl.Cursor = System.Windows.Forms.Cursors.Default;
            this.planowaneWydatkiGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.planowaneWydatkiGridControl.Location = new System.Drawing.Point(0, 0);
            this.planowaneWydatkiGridControl.MainView = this.planowaneWydatkiGridView;
            this.planowaneWydatkiGridControl.Name = "planowaneWydatkiGridControl";
            this.planowaneWydatkiGridControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox});
            this.planowaneWydatkiGridControl.ShowOnlyPredefinedDetails = true;
            this.planowaneWydatkiGridControl.Size = new System.Drawing.Size(372, 147);
            this.planowaneWydatkiGridControl.TabIndex = 1;
            this.planowaneWydatkiGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.planowaneWydatkiGridView});
            // 
            // planowaneWydatkiGridView
            // 
            this.planowaneWydatkiGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.kategoriaPlanPlatnoscGridColumn,
            this.nazwaPlanPlatnoscGridColumn,
            this.oszczednoscPlanPlatnoscGridColumn,
            this.kwotaPlanPlatnoscGridColumn,
            this.dataPlanPlatnoscGridColumn,
            this.komentarzPlanPlatnoscGridColumn,
            this.walutaPlanPlatnoscGridColumn,
            this.grupaKategoriiPlanPlatnoscGridColumn,
            this.wykonanyPlanPlatnoscGridColumn});
            this.planowaneWydatkiGridView.GridControl = this.planowaneWydatkiGridControl;
            this.planowaneWydatkiGridView.Name = "planowaneWydatkiGridView";
            this.planowaneWydatkiGridView.OptionsView.ColumnAutoWidth = false;
            this.planowaneWydatkiGridView.OptionsView.ShowGroupPanel = false;
            this.planowaneWydatkiGridView.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.dataPlanPlatnoscGridColumn, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // kategoriaPlanPlatnoscGridColumn
            // 
            this.kategoriaPlanPlatnoscGridColumn.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.kategoriaPlanPlatnoscGridColumn.AppearanceCell.Options.UseFont = true;
            this.kategoriaPlanPlatnoscGridColumn.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.kategoriaPlanPlatnoscGridColumn.AppearanceHeader.Options.UseFont = true;
            this.kategoriaPlanPlatnoscGridColumn.Caption = "Kategoria";
            this.kategoriaPlanPlatnoscGridColumn.FieldName = "NazwaKategorii";
            this.kategoriaPlanPlatnoscGridColumn.Name = "kategoriaPlanPlatnoscGridColumn";
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kategoriaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kategoriaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kategoriaPlanPlatnoscGridColumn.Visible = true;
            this.kategoriaPlanPlatnoscGridColumn.VisibleIndex = 0;
            // 
            // nazwaPlanPlatnoscGridColumn
            // 
            this.nazwaPlanPlatnoscGridColumn.Caption = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.FieldName = "Nazwa";
            this.nazwaPlanPlatnoscGridColumn.Name = "nazwaPlanPlatnoscGridColumn";
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.nazwaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.nazwaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.nazwaPlanPlatnoscGridColumn.Visible = true;
            this.nazwaPlanPlatnoscGridColumn.VisibleIndex = 1;
            // 
            // oszczednoscPlanPlatnoscGridColumn
            // 
            this.oszczednoscPlanPlatnoscGridColumn.Caption = "Czym zapłacono";
            this.oszczednoscPlanPlatnoscGridColumn.FieldName = "NazwaOszczednosci";
            this.oszczednoscPlanPlatnoscGridColumn.Name = "oszczednoscPlanPlatnoscGridColumn";
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.oszczednoscPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.oszczednoscPlanPlatnoscGridColumn.Visible = true;
            this.oszczednoscPlanPlatnoscGridColumn.VisibleIndex = 2;
            // 
            // kwotaPlanPlatnoscGridColumn
            // 
            this.kwotaPlanPlatnoscGridColumn.Caption = "Kwota";
            this.kwotaPlanPlatnoscGridColumn.FieldName = "KwotaWyswietlana";
            this.kwotaPlanPlatnoscGridColumn.Name = "kwotaPlanPlatnoscGridColumn";
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.kwotaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.kwotaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.kwotaPlanPlatnoscGridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.kwotaPlanPlatnoscGridColumn.Visible = true;
            this.kwotaPlanPlatnoscGridColumn.VisibleIndex = 3;
            // 
            // dataPlanPlatnoscGridColumn
            // 
            this.dataPlanPlatnoscGridColumn.Caption = "Planowana data wykonania";
            this.dataPlanPlatnoscGridColumn.FieldName = "PlanowanaDataWykonania";
            this.dataPlanPlatnoscGridColumn.Name = "dataPlanPlatnoscGridColumn";
            this.dataPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.dataPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.dataPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.dataPlanPlatnoscGridColumn.Visible = true;
            this.dataPlanPlatnoscGridColumn.VisibleIndex = 4;
            // 
            // komentarzPlanPlatnoscGridColumn
            // 
            this.komentarzPlanPlatnoscGridColumn.Caption = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.FieldName = "Komentarz";
            this.komentarzPlanPlatnoscGridColumn.Name = "komentarzPlanPlatnoscGridColumn";
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.komentarzPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.komentarzPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.komentarzPlanPlatnoscGridColumn.Visible = true;
            this.komentarzPlanPlatnoscGridColumn.VisibleIndex = 5;
            // 
            // walutaPlanPlatnoscGridColumn
            // 
            this.walutaPlanPlatnoscGridColumn.Caption = "Waluta";
            this.walutaPlanPlatnoscGridColumn.FieldName = "WalutaSkrot";
            this.walutaPlanPlatnoscGridColumn.Name = "walutaPlanPlatnoscGridColumn";
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.walutaPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.walutaPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // grupaKategoriiPlanPlatnoscGridColumn
            // 
            this.grupaKategoriiPlanPlatnoscGridColumn.Caption = "Kategoria nadrzędna";
            this.grupaKategoriiPlanPlatnoscGridColumn.FieldName = "NazwaGrupyKategorii";
            this.grupaKategoriiPlanPlatnoscGridColumn.Name = "grupaKategoriiPlanPlatnoscGridColumn";
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.grupaKategoriiPlanPlatnoscGridColumn.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // wykonanyPlanPlatnoscGridColumn
            // 
            this.wykonanyPlanPlatnoscGridColumn.Caption = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.FieldName = "Wykonany";
            this.wykonanyPlanPlatnoscGridColumn.MaxWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.MinWidth = 30;
            this.wykonanyPlanPlatnoscGridColumn.Name = "wykonanyPlanPlatnoscGridColumn";
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.AllowEdit = false;
            this.wykonanyPlanPlatnoscGridColumn.OptionsColumn.ReadOnly = true;
            this.wykonanyPlanPlatnoscGridColumn.Visible = true;
            this.wykonanyPlanPlatnoscGridColumn.VisibleIndex = 6;
            this.wykonanyPlanPlatnoscGridColumn.Width = 30;
            // 
            // rodzajPlanowanejPlatnosciRepositoryItemImageComboBox
            // 
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.AutoHeight = false;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ButtonsStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.GlyphAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("-", "Wydatek", 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("+", "Przychod", 0)});
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.Name = "rodzajPlanowanejPlatnosciRepositoryItemImageComboBox";
            this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox.ShowDropDown = DevExpress.XtraEditors.Controls.ShowDropDown.Never;
            // 
            // zleceniaStaleWydatkowXtraTabPage
            // 
            this.zleceniaStaleWydatkowXtraTabPage.Controls.Add(this.zleceniaStaleWydatkowGridControl);
            this.zleceniaStaleWydatkowXtraTabPage.Name = "zleceniaStaleWydatkowXtraTabPage";
            this.zleceniaStaleWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 147);
            this.zleceniaStaleWydatkowXtraTabPage.Text = "Zlecenia stałe wydatków";
            // 
            // zleceniaStaleWydatkowGridControl
            // 
            this.zleceniaStaleWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zleceniaStaleWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
            this.zleceniaStaleWydatkowGridControl.MainView = this.zleceniaStaleWydatkowGridView;
            this.zleceniaStaleWydatkowGridControl.Name = "zleceniaStaleWydatkowGridControl";
            this.zleceniaStaleWydatkowGridControl.ShowOnlyPredefinedDetails = true;
            this.zleceniaStaleWydatkowGridControl.Size = new System.Drawing.Size(372, 147);
            this.zleceniaStaleWydatkowGridControl.TabIndex = 3;
            this.zleceniaStaleWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.zleceniaStaleWydatkowGridView});
            // 
            // zleceniaStaleWydatkowGridView
            // 
            this.zleceniaStaleWydatkowGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZlecStalWydNaCo,
            this.gridColumnZlecStalWydNazwa,
            this.gridColumnZlecStalWydCzymZaplacono,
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
            this.gridColumnZlecStalWydSplacanyDlug});
            this.zleceniaStaleWydatkowGridView.GridControl = this.zleceniaStaleWydatkowGridControl;
            this.zleceniaStaleWydatkowGridView.Name = "zleceniaStaleWydatkowGridView";
            this.zleceniaStaleWydatkowGridView.OptionsView.ColumnAutoWidth = false;
            this.zleceniaStaleWydatkowGridView.OptionsView.ShowGroupPanel = false;
            this.zleceniaStaleWydatkowGridView.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.zleceniaStaleWydatkowGridView_CustomColumnDisplayText);
            // 
            // gridColumnZlecStalWydNaCo
            // 
            this.gridColumnZlecStalWydNaCo.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydNaCo.AppearanceCell.Options.UseFont = true;
            this.gridColumnZlecStalWydNaCo.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnZlecStalWydNaCo.AppearanceHeader.Options.UseFont = true;
            this.gridColumnZlecStalWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnZlecStalWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnZlecStalWydNaCo.Name = "gridColumnZlecStalWydNaCo";
            this.gridColumnZlecStalWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydNaCo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydNaCo.Visible = true;
            this.gridColumnZlecStalWydNaCo.VisibleIndex = 0;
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
            // gridColumnZlecStalWydCzymZaplacono
            // 
            this.gridColumnZlecStalWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnZlecStalWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnZlecStalWydCzymZaplacono.Name = "gridColumnZlecStalWydCzymZaplacono";
            this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnZlecStalWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnZlecStalWydCzymZaplacono.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnZlecStalWydCzymZaplacono.Visible = true;
            this.gridColumnZlecStalWydCzymZaplacono.VisibleIndex = 2;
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
            this.gridColumnZlecStalWydDataDodania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
            this.gridColumnZlecStalWydDataZakonczenia.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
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
            // historiaZlecenStalychXtraTabPage
            // 
            this.historiaZlecenStalychXtraTabPage.Controls.Add(this.historiaZlecenStalychGridControl);
            this.historiaZlecenStalychXtraTabPage.Name = "historiaZlecenStalychXtraTabPage";
            this.historiaZlecenStalychXtraTabPage.Size = new System.Drawing.Size(372, 147);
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
            this.historiaZlecenStalychGridControl.Size = new System.Drawing.Size(372, 147);
            this.historiaZlecenStalychGridControl.TabIndex = 11;
            this.historiaZlecenStalychGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.historiaZlecenStalychGridView});
            // 
            // historiaZlecenStalychGridView
            // 
            this.historiaZlecenStalychGridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnHZSkategoria,
            this.gridColumnHZStyp,
            this.gridColumnHZSnzwaZlecenia,
            this.gridColumnHZSkwota,
            this.gridColumnHZSoszczednosc,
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
            // gridColumnHZSkategoria
            // 
            this.gridColumnHZSkategoria.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSkategoria.AppearanceCell.Options.UseFont = true;
            this.gridColumnHZSkategoria.AppearanceHeader.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.gridColumnHZSkategoria.AppearanceHeader.Options.UseFont = true;
            this.gridColumnHZSkategoria.Caption = "Kategoria";
            this.gridColumnHZSkategoria.FieldName = "NazwaKategorii";
            this.gridColumnHZSkategoria.Name = "gridColumnHZSkategoria";
            this.gridColumnHZSkategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkategoria.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkategoria.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkategoria.Visible = true;
            this.gridColumnHZSkategoria.VisibleIndex = 0;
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
            this.repositoryItemImageComboBoxHZStypZlecStalego.SmallImages = this.imageCollection10x10;
            // 
            // imageCollection10x10
            // 
            this.imageCollection10x10.ImageSize = new System.Drawing.Size(10, 10);
            this.imageCollection10x10.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection10x10.ImageStream")));
            this.imageCollection10x10.Images.SetKeyName(0, "add");
            this.imageCollection10x10.Images.SetKeyName(1, "minus");
            this.imageCollection10x10.Images.SetKeyName(2, "delete");
            this.imageCollection10x10.Images.SetKeyName(3, "edytuj");
            this.imageCollection10x10.Images.SetKeyName(4, "przelew_z");
            this.imageCollection10x10.Images.SetKeyName(5, "przelew_na");
            this.imageCollection10x10.Images.SetKeyName(6, "lokata_dodaj");
            this.imageCollection10x10.Images.SetKeyName(7, "lokata_usun");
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
            this.gridColumnHZSkwota.VisibleIndex = 3;
            // 
            // gridColumnHZSoszczednosc
            // 
            this.gridColumnHZSoszczednosc.Caption = "Oszczędność";
            this.gridColumnHZSoszczednosc.FieldName = "NazwaOszczednosci";
            this.gridColumnHZSoszczednosc.Name = "gridColumnHZSoszczednosc";
            this.gridColumnHZSoszczednosc.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSoszczednosc.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSoszczednosc.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSoszczednosc.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSoszczednosc.Visible = true;
            this.gridColumnHZSoszczednosc.VisibleIndex = 4;
            // 
            // gridColumnHZSdataWykonania
            // 
            this.gridColumnHZSdataWykonania.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnHZSdataWykonania.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnHZSdataWykonania.Caption = "Data wykonania";
            this.gridColumnHZSdataWykonania.FieldName = "DataWykonaniaZlecenia";
            this.gridColumnHZSdataWykonania.Name = "gridColumnHZSdataWykonania";
            this.gridColumnHZSdataWykonania.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSdataWykonania.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSdataWykonania.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.DateSmart;
            this.gridColumnHZSdataWykonania.Visible = true;
            this.gridColumnHZSdataWykonania.VisibleIndex = 5;
            // 
            // gridColumnHZSosoba
            // 
            this.gridColumnHZSosoba.Caption = "Osoba";
            this.gridColumnHZSosoba.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnHZSosoba.Name = "gridColumnHZSosoba";
            this.gridColumnHZSosoba.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSosoba.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSosoba.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSosoba.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSosoba.Visible = true;
            this.gridColumnHZSosoba.VisibleIndex = 6;
            // 
            // gridColumnHZSkomentarz
            // 
            this.gridColumnHZSkomentarz.Caption = "Komentarz";
            this.gridColumnHZSkomentarz.FieldName = "Komentarz";
            this.gridColumnHZSkomentarz.Name = "gridColumnHZSkomentarz";
            this.gridColumnHZSkomentarz.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSkomentarz.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSkomentarz.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSkomentarz.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.gridColumnHZSkomentarz.Visible = true;
            this.gridColumnHZSkomentarz.VisibleIndex = 7;
            // 
            // gridColumnHZSwaluta
            // 
            this.gridColumnHZSwaluta.Caption = "Waluta";
            this.gridColumnHZSwaluta.FieldName = "WalutaSkrot";
            this.gridColumnHZSwaluta.Name = "gridColumnHZSwaluta";
            this.gridColumnHZSwaluta.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSwaluta.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSwaluta.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSwaluta.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSgrupaKategorii
            // 
            this.gridColumnHZSgrupaKategorii.Caption = "Grupa kategorii";
            this.gridColumnHZSgrupaKategorii.FieldName = "NazwaGrupyKategorii";
            this.gridColumnHZSgrupaKategorii.Name = "gridColumnHZSgrupaKategorii";
            this.gridColumnHZSgrupaKategorii.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSgrupaKategorii.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSgrupaKategorii.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSgrupaKategorii.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSmiejsce
            // 
            this.gridColumnHZSmiejsce.Caption = "Miejsce";
            this.gridColumnHZSmiejsce.FieldName = "NazwaMiejsca";
            this.gridColumnHZSmiejsce.Name = "gridColumnHZSmiejsce";
            this.gridColumnHZSmiejsce.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSmiejsce.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSmiejsce.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSmiejsce.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // gridColumnHZSdlug
            // 
            this.gridColumnHZSdlug.Caption = "Spłacany dług";
            this.gridColumnHZSdlug.FieldName = "SplacanyDlug";
            this.gridColumnHZSdlug.Name = "gridColumnHZSdlug";
            this.gridColumnHZSdlug.OptionsColumn.AllowEdit = false;
            this.gridColumnHZSdlug.OptionsColumn.ReadOnly = true;
            this.gridColumnHZSdlug.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.gridColumnHZSdlug.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // ograniczeniaWydatkowXtraTabPage
            // 
            this.ograniczeniaWydatkowXtraTabPage.Controls.Add(this.ograniczeniaWydatkowGridControl);
            this.ograniczeniaWydatkowXtraTabPage.Name = "ograniczeniaWydatkowXtraTabPage";
            this.ograniczeniaWydatkowXtraTabPage.Size = new System.Drawing.Size(372, 147);
            this.ograniczeniaWydatkowXtraTabPage.Text = "Ograniczenia wydatków";
            // 
            // ograniczeniaWydatkowGridControl
            // 
            this.ograniczeniaWydatkowGridControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ograniczeniaWydatkowGridControl.Location = new System.Drawing.Point(0, 0);
            this.ograniczeniaWydatkowGridControl.MainView = this.ograniczeniaWydatkowGridView;
            this.ograniczeniaWydatkowGridControl.Name = "ograniczeniaWydatkowGridControl";
            this.ograniczeniaWydatkowGridControl.ShowOnlyPredefinedDetails = true;
            this.ograniczeniaWydatkowGridControl.Size = new System.Drawing.Size(372, 147);
            this.ograniczeniaWydatkowGridControl.TabIndex = 1;
            this.ograniczeniaWydatkowGridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ograniczeniaWydatkowGridView,
            this.gridView1});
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
            this.ograniczeniaWydatkowGridView.OptionsView.ShowGroupPanel = false;
            this.ograniczeniaWydatkowGridView.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.ograniczeniaWydatkowGridView_CustomColumnSort);
            // 
            // gridColumnOgraniczeniaKategoria
            // 
            this.gridColumnOgraniczeniaKategoria.Caption = "Kategoria/Podkategoria";
            this.gridColumnOgraniczeniaKategoria.FieldName = "NazwaKategorii";
            this.gridColumnOgraniczeniaKategoria.Name = "gridColumnOgraniczeniaKategoria";
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaKategoria.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaKategoria.Visible = true;
            this.gridColumnOgraniczeniaKategoria.VisibleIndex = 0;
            // 
            // gridColumnOgraniczeniaNazwaOkresu
            // 
            this.gridColumnOgraniczeniaNazwaOkresu.Caption = "Nazwa okresu rozliczeniowego";
            this.gridColumnOgraniczeniaNazwaOkresu.FieldName = "OkresRozliczeniowyNazwa";
            this.gridColumnOgraniczeniaNazwaOkresu.Name = "gridColumnOgraniczeniaNazwaOkresu";
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaNazwaOkresu.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaNazwaOkresu.Visible = true;
            this.gridColumnOgraniczeniaNazwaOkresu.VisibleIndex = 1;
            // 
            // gridColumnOgraniczeniaKwotaOgraniczenia
            // 
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Caption = "Kwota ograniczenia";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.FieldName = "KwotaWyswietlana";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Name = "gridColumnOgraniczeniaKwotaOgraniczenia";
            this.gridColumnOgraniczeniaKwotaOgraniczenia.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.Visible = true;
            this.gridColumnOgraniczeniaKwotaOgraniczenia.VisibleIndex = 2;
            // 
            // gridColumnOgraniczeniaRok
            // 
            this.gridColumnOgraniczeniaRok.Caption = "Rok";
            this.gridColumnOgraniczeniaRok.FieldName = "RokOgraniczenia";
            this.gridColumnOgraniczeniaRok.Name = "gridColumnOgraniczeniaRok";
            this.gridColumnOgraniczeniaRok.OptionsColumn.AllowEdit = false;
            this.gridColumnOgraniczeniaRok.OptionsColumn.ReadOnly = true;
            this.gridColumnOgraniczeniaRok.Visible = true;
            this.gridColumnOgraniczeniaRok.VisibleIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.ograniczeniaWydatkowGridControl;
            this.gridView1.Name = "gridView1";
            // 
            // checkEditUsunDane
            // 
            this.checkEditUsunDane.Location = new System.Drawing.Point(239, 314);
            this.checkEditUsunDane.Name = "checkEditUsunDane";
            this.checkEditUsunDane.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.checkEditUsunDane.Properties.AutoWidth = true;
            this.checkEditUsunDane.Properties.Caption = "usuń <b><color=red>(niezalecane)</color></b>";
            this.checkEditUsunDane.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditUsunDane.Properties.RadioGroupIndex = 0;
            this.checkEditUsunDane.Size = new System.Drawing.Size(125, 19);
            this.checkEditUsunDane.TabIndex = 4;
            this.checkEditUsunDane.TabStop = false;
            this.checkEditUsunDane.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // checkEditZmienWidocznoscKat
            // 
            this.checkEditZmienWidocznoscKat.EditValue = true;
            this.checkEditZmienWidocznoscKat.Location = new System.Drawing.Point(68, 314);
            this.checkEditZmienWidocznoscKat.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.checkEditZmienWidocznoscKat.Name = "checkEditZmienWidocznoscKat";
            this.checkEditZmienWidocznoscKat.Properties.AutoWidth = true;
            this.checkEditZmienWidocznoscKat.Properties.Caption = "pozostaw, ukryj kategorię";
            this.checkEditZmienWidocznoscKat.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditZmienWidocznoscKat.Properties.RadioGroupIndex = 0;
            this.checkEditZmienWidocznoscKat.Size = new System.Drawing.Size(147, 19);
            this.checkEditZmienWidocznoscKat.TabIndex = 5;
            this.checkEditZmienWidocznoscKat.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // treeListLookUpEditKategorie
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.treeListLookUpEditKategorie, 2);
            this.treeListLookUpEditKategorie.Enabled = false;
            this.treeListLookUpEditKategorie.Location = new System.Drawing.Point(239, 339);
            this.treeListLookUpEditKategorie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.treeListLookUpEditKategorie.Name = "treeListLookUpEditKategorie";
            this.treeListLookUpEditKategorie.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFit;
            this.treeListLookUpEditKategorie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.treeListLookUpEditKategorie.Properties.ImmediatePopup = true;
            this.treeListLookUpEditKategorie.Properties.NullText = "[wybierz kategorię wydatków]";
            this.treeListLookUpEditKategorie.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.StartsWith;
            this.treeListLookUpEditKategorie.Properties.TreeList = this.treeListLookUpEditKategorieTreeList;
            this.treeListLookUpEditKategorie.Size = new System.Drawing.Size(260, 20);
            this.treeListLookUpEditKategorie.TabIndex = 19;
            this.treeListLookUpEditKategorie.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.treeListLookUpEditKategorie_CustomDisplayText);
            // 
            // treeListLookUpEditKategorieTreeList
            // 
            this.treeListLookUpEditKategorieTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumnKategoriaWydatkowIkona,
            this.treeListColumnKategoriaWydatkowNazwa,
            this.treeListColumnKategoriaWydatkowSkrot});
            this.treeListLookUpEditKategorieTreeList.Location = new System.Drawing.Point(178, 4);
            this.treeListLookUpEditKategorieTreeList.Name = "treeListLookUpEditKategorieTreeList";
            this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.EnableAppearanceOddRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowAutoFilterRow = true;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowColumns = false;
            this.treeListLookUpEditKategorieTreeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeListLookUpEditKategorieTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemPictureEdit1});
            this.treeListLookUpEditKategorieTreeList.Size = new System.Drawing.Size(400, 200);
            this.treeListLookUpEditKategorieTreeList.TabIndex = 0;
            // 
            // treeListColumnKategoriaWydatkowIkona
            // 
            this.treeListColumnKategoriaWydatkowIkona.Caption = " Ikona";
            this.treeListColumnKategoriaWydatkowIkona.ColumnEdit = this.repositoryItemPictureEdit1;
            this.treeListColumnKategoriaWydatkowIkona.FieldName = "Ikona";
            this.treeListColumnKategoriaWydatkowIkona.MinWidth = 60;
            this.treeListColumnKategoriaWydatkowIkona.Name = "treeListColumnKategoriaWydatkowIkona";
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowMove = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowMoveToCustomizationForm = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowSize = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.AllowSort = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.FixedWidth = true;
            this.treeListColumnKategoriaWydatkowIkona.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaWydatkowIkona.OptionsFilter.AllowAutoFilter = false;
            this.treeListColumnKategoriaWydatkowIkona.OptionsFilter.AllowFilter = false;
            this.treeListColumnKategoriaWydatkowIkona.Visible = true;
            this.treeListColumnKategoriaWydatkowIkona.VisibleIndex = 0;
            this.treeListColumnKategoriaWydatkowIkona.Width = 60;
            // 
            // repositoryItemPictureEdit1
            // 
            this.repositoryItemPictureEdit1.Name = "repositoryItemPictureEdit1";
            this.repositoryItemPictureEdit1.NullText = " ";
            this.repositoryItemPictureEdit1.ShowMenu = false;
            this.repositoryItemPictureEdit1.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Squeeze;
            // 
            // treeListColumnKategoriaWydatkowNazwa
            // 
            this.treeListColumnKategoriaWydatkowNazwa.Caption = "Nazwa";
            this.treeListColumnKategoriaWydatkowNazwa.FieldName = "NazwaKategorii";
            this.treeListColumnKategoriaWydatkowNazwa.Name = "treeListColumnKategoriaWydatkowNazwa";
            this.treeListColumnKategoriaWydatkowNazwa.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaWydatkowNazwa.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaWydatkowNazwa.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            this.treeListColumnKategoriaWydatkowNazwa.Visible = true;
            this.treeListColumnKategoriaWydatkowNazwa.VisibleIndex = 1;
            // 
            // treeListColumnKategoriaWydatkowSkrot
            // 
            this.treeListColumnKategoriaWydatkowSkrot.Caption = "Skrót";
            this.treeListColumnKategoriaWydatkowSkrot.FieldName = "Skrot";
            this.treeListColumnKategoriaWydatkowSkrot.Name = "treeListColumnKategoriaWydatkowSkrot";
            this.treeListColumnKategoriaWydatkowSkrot.OptionsColumn.AllowEdit = false;
            this.treeListColumnKategoriaWydatkowSkrot.OptionsColumn.ReadOnly = true;
            this.treeListColumnKategoriaWydatkowSkrot.OptionsFilter.AutoFilterCondition = DevExpress.XtraTreeList.Columns.AutoFilterCondition.Contains;
            // 
            // checkEditZamienKategorie
            // 
            this.checkEditZamienKategorie.Location = new System.Drawing.Point(68, 339);
            this.checkEditZamienKategorie.Name = "checkEditZamienKategorie";
            this.checkEditZamienKategorie.Properties.AutoWidth = true;
            this.checkEditZamienKategorie.Properties.Caption = "pozostaw, zmień kategorię na";
            this.checkEditZamienKategorie.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
            this.checkEditZamienKategorie.Properties.RadioGroupIndex = 0;
            this.checkEditZamienKategorie.Size = new System.Drawing.Size(165, 19);
            this.checkEditZamienKategorie.TabIndex = 20;
            this.checkEditZamienKategorie.TabStop = false;
            this.checkEditZamienKategorie.CheckedChanged += new System.EventHandler(this.checkEditZmienWidocznoscKat_CheckedChanged);
            // 
            // FormUsunGrupeKatWydatkow
            // 
            this.ClientSize = new System.Drawing.Size(744, 461);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(490, 400);
            this.Name = "FormUsunGrupeKatWydatkow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Usuń kategorię wydatków";
            this.Load += new System.EventHandler(this.FormUsunGrupeKatWydatkow_Load);
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunZalaczniki.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.kategorieWydXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kategorieGridView)).EndInit();
            this.wydatkiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridView)).EndInit();
            this.planowaneWydatkiXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.planowaneWydatkiGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPlanowanejPlatnosciRepositoryItemImageComboBox)).EndInit();
            this.zleceniaStaleWydatkowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zleceniaStaleWydatkowGridView)).EndInit();
            this.historiaZlecenStalychXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.historiaZlecenStalychGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxHZStypZlecStalego)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection10x10)).EndInit();
            this.ograniczeniaWydatkowXtraTabPage.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ograniczeniaWydatkowGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUsunDane.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZmienWidocznoscKat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.treeListLookUpEditKategorieTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPictureEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditZamienKategorie.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
