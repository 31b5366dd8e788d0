/*
 * Confirmation dialog for removing an income subcategory: it lists the records tied to that
 * subcategory in four read-only grids (incomes, planned incomes, standing orders and their
 * execution history) and offers three radio choices: hide the subcategory, delete the data, or
 * move it to another category, plus optional removal of attachment files. The constructor builds
 * the presenter and only then calls ustawKontrolki, which asks the presenter whether related data
 * exists and reads row counts from the grids' data sources. The grid lists are exposed as view
 * properties backed directly by each grid's DataSource. The OK button's enabled state is
 * recomputed from the presenter whenever PropertyChanged fires or a radio option changes.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout.Customization;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Uzytkownik = DralaVel.FinanseDomowe2.BLL.Uzytkownik;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunKategoriePrzychodow : BazoweOknoOKCancel, IOknoUsunKategoriePrzychodowView, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region Pola

        /// <summary>
        /// Created in the constructor and cleared in ZwolnijZasoby; the null-conditional calls
        /// elsewhere rely on it becoming null after disposal.
        /// </summary>
        OknoUsunKategoriePrzychodowPrezenter prezenter;

        #endregion

        #region Metody

        public FormUsunKategoriePrzychodow(IList<GrupaKategoriaPrzychodow> wszsytkieGrupy, IList<KategoriaPrzychodow> wszystkieKategorie,
            Uzytkownik zalogowanyUzytkownik, DanePowiazaneZKategoriaPrzychodow danePowiazaneZKategoriaPrzychodow, KategoriaPrzychodow usuwanaKategoriaPrzychodow)
            : base()
        {
            InitializeComponent();
            prezenter = new OknoUsunKategoriePrzychodowPrezenter(this, wszsytkieGrupy, wszystkieKategorie, zalogowanyUzytkownik,
                danePowiazaneZKategoriaPrzychodow, usuwanaKategoriaPrzychodow);
            // Subscribed after the presenter exists, because the handler asks the presenter
            // whether OK may be enabled.
            this.PropertyChanged += FormUsunKategoriePrzychodow_PropertyChanged;

            ustawKontrolki();
        }

        /// <summary>
        /// Translates captions, appends related-record counts to tab titles and sizes the window
        /// for one of two layouts: a compact warning-only layout when nothing depends on the
        /// subcategory, or the full grid-and-options layout otherwise.
        /// </summary>
        private void ustawKontrolki()
        {
            //Ustawienie tłumaczeń
            this.Text = t("Usuń podkategorię przychodów");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranej podkategorii");

            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną podkategorię przychodów ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = t("Poniższe dane powiązane są z usuwaną podkategorią");
            labelControl3.Text = t("Dane powiązane z usuwaną podkategorią");
            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            checkEditZmienWidocznoscKat.Text = t("pozostaw, ukryj podkategorię");
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            checkEditZamienKategorie.Text = t("pozostaw, zmień kategorię na");

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");

            przychodyXtraTabPage.Text = t("Przychody");
            planowanePrzychodyXtraTabPage.Text = t("Planowane przychody");
            zleceniaStalePrzychodowXtraTabPage.Text = t("Zlecenia stałe przychodów");
            historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");

            treeListLookUpEditKategorie.Properties.NullText = string.Format("[{0}]", t("wybierz kategorię przychodów"));
            // The tree is built from the DrzewoId/DrzewoIdParent pairs of the bound categories, so
            // group and subcategory rows nest by these keys.
            treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";

            treeListColumnKategoriaPrzychodowIkona.Caption = t("Ikona");
            treeListColumnKategoriaPrzychodowNazwa.Caption = t("Nazwa");
            treeListColumnKategoriaPrzychodowSkrot.Caption = t("Skrót");

            //Ustawia informacje o usuwanych danych
            if (prezenter.SaPrzychodyPowiazaneZKategoria())
                przychodyXtraTabPage.Text += " (" + PrzychodyPowiazaneZKategoria.Count().ToString() + ")";

            if (prezenter.SaPlanowanePrzychodyPowiazaneZKategoria())
                planowanePrzychodyXtraTabPage.Text += " (" + PlanowanePrzychodyPowiazaneZKategoria.Count().ToString() + ")";

            if (prezenter.SaZleceniaStalePrzychodowPowiazaneZKategoria())
                zleceniaStalePrzychodowXtraTabPage.Text += " (" + ZleceniaStalePrzychodowPowiazaneZKategoria.Count().ToString() + ")";

            if (prezenter.SaHistorieZlecenStalychPowiazaneZKategoria())
                historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZKategoria.Count().ToString() + ")";

            //Kontrolki Widzialne
            if (!SaDanePowiazaneZKategoria)
            {
                //Ustawia rozmiary okna
                //--------------------------------------------------------------------------------------
                this.MinimumSize = new Size(0, 0);
                // Compact layout: the table and group are docked to the top with AutoSize, so
                // their heights follow only the visible label and icon before the window is
                // measured.
                this.MaximizeBox = false;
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

                // Width is the icon with its margins plus the label and 10% slack. With the
                // designer values (left margin 30, icon 32, right margin 3, label 320) it is
                // 60+32+3+320+32 = 447. Height adds half the button panel again, for example 49
                // gives 24 extra.
                this.ClientSize = new Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1),
                    group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                // Width and Height include the border, so the minimum is taken only after
                // ClientSize has been applied.
                this.MinimumSize = new Size(this.Width, this.Height);

                // Restores Fill docking once the size is fixed, so the content still stretches if
                // the user resizes the window.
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
                // The attachment checkbox is shown only when the presenter reports attachments
                // among the data being removed. It remains part of the width calculation below
                // either way.
                checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();

                //Ustawia rozmiary okna
                //--------------------------------------------------------------------------------------
                this.ClientSize = new Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + checkEditZmienWidocznoscKat.Width +
                                                        checkEditUsunDane.Width * 2 + checkEditUsunZalaczniki.Width,
                                            group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5));

                this.MinimumSize = new Size(this.Width, this.Height);
            }
        }

        protected override void ZwolnijZasoby()
        {
            // Unsubscribes before the presenter is disposed, so a late event cannot call into a
            // disposed presenter.
            this.PropertyChanged -= FormUsunKategoriePrzychodow_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region GridControl zleceniaStalePrzychodowGridControl

        /// <summary>
        /// Replaces raw cell values with readable text for four standing-order columns. Columns not
        /// handled here keep the grid's default text.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column == gridColumnZlecStalPrzychCzestotliwosc)
            {
                // A null cell value is shown as Czestotliwosc.Nigdy.
                var czestotliwosc = (e.Value != null) ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                // The enum description is passed through t(), so the frequency text shows in the
                // UI language.
                e.DisplayText = this.t(czestotliwosc.GetEnumDescription());
                return;
            }

            if (e.Column == gridColumnZlecStalPrzychKoniecZlecenia)
            {
                // A missing end-of-order value is shown as KoniecZleceniaStalego.Nieskonczonosc.
                var czestotliwosc = (e.Value != null) ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = this.t(czestotliwosc.GetEnumDescription());
                return;
            }

            if (e.Column == gridColumnZlecStalPrzychIloscDniDoWykonania)
            {
                // ListSourceRowIndex indexes the bound list itself, because the data source is
                // that list. Negative or out-of-range indices leave the display text unchanged.
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZKategoria.Count)
                {
                    var zlecenie = ZleceniaStalePrzychodowPowiazaneZKategoria[e.ListSourceRowIndex];
                    if (zlecenie != null)
                    {
                        // Orders with frequency Nigdy or UruchamianeRecznie have no schedule, so
                        // the days-until-execution cell is left blank.
                        if (zlecenie.Czestotliwosc == Czestotliwosc.Nigdy || zlecenie.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                        {
                            e.DisplayText = null;
                            return;
                        }
                        else
                        {
                            e.DisplayText = zlecenie.IloscDniDoWykonania.HasValue ? zlecenie.IloscDniDoWykonania.Value.ToString() : null;
                            return;
                        }
                    }
                    e.DisplayText = null;
                }
                return;
            }

            if (e.Column == gridColumnZlecStalPrzychKwota)
            {
                if (e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStalePrzychodowPowiazaneZKategoria.Count)
                {
                    var zlecenie = ZleceniaStalePrzychodowPowiazaneZKategoria[e.ListSourceRowIndex];
                    if (zlecenie != null)
                    {
                        // A non-positive amount is shown as the translated word "zmienna" instead
                        // of the number. Positive amounts keep the value only if it is a string;
                        // any other value type yields empty text.
                        e.DisplayText = zlecenie.Kwota <= 0 ? t("zmienna") : e.Value as string;
                        return;
                    }
                    e.DisplayText = null;
                }
            }
        }

        #endregion

        #region LookUpEdit treeListLookUpEditKategorie

        /// <summary>
        /// Shows the selected category's name in the editor box. Any value that is not a
        /// KategoriaPrzychodow, null included, shows the placeholder text.
        /// </summary>
        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var kategoriePrzychodow = e.Value as KategoriaPrzychodow;
            e.DisplayText = kategoriePrzychodow?.NazwaKategorii ?? treeListLookUpEditKategorie.Properties.NullText;
        }

        #endregion

        /// <summary>
        /// Columns are fitted on Load, after the data sources are set, so widths match the actual
        /// content.
        /// </summary>
        private void FormUsunKategoriePrzychodow_Load(object sender, EventArgs e)
        {
            przychodyGridView.BestFitColumns();
            planowanePrzychodyGridView.BestFitColumns();
            zleceniaStalePrzychodowGridView.BestFitColumns();
            historiaZlecenStalychGridView.BestFitColumns();
        }

        /// <summary>
        /// Shared by all three radio options, which form one group (RadioGroupIndex 0). The
        /// category picker is enabled only in the replace mode, then the OK state is recomputed
        /// with the property name "TrybUsuwaniaKategorii".
        /// </summary>
        private void checkEditZmienWidocznoscKat_CheckedChanged(object sender, EventArgs e)
        {
            //Aktywuje/Dezaktywuje listę kategori
            treeListLookUpEditKategorie.Enabled = checkEditZamienKategorie.Checked;
            FormUsunKategoriePrzychodow_PropertyChanged(sender, new PropertyChangedEventArgs("TrybUsuwaniaKategorii"));
        }

        /// <summary>
        /// Also runs for events raised by this form's own setters. That cannot loop, because the
        /// PrzyciskOKAktywny setter raises the event only when the value actually changes.
        /// </summary>
        void FormUsunKategoriePrzychodow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            //Ustawia aktywność przycisku OK
            PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }
        #endregion

        #region IOknoUsunKategoriePrzychodowView

        #region Właściwości

        /// <summary>
        /// Plain auto-property; nothing in this form reads or writes it.
        /// </summary>
        public KategoriaPrzychodow WybranaKategoria { get; set; }

        public List<vPrzychod> PrzychodyPowiazaneZKategoria
        {
            get { return przychodyGridControl.DataSource as List<vPrzychod>; }
            set { przychodyGridControl.DataSource = value; }
        }

        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZKategoria
        {
            get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; }
            set { planowanePrzychodyGridControl.DataSource = value; }
        }

        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZKategoria
        {
            get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; }
            set { zleceniaStalePrzychodowGridControl.DataSource = value; }
        }

        public List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalychPowiazanychZKategoria
        {
            get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychPrzychodow>; }
            set { historiaZlecenStalychGridControl.DataSource = value; }
        }

        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow
        {
            get { return treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaPrzychodow>; }
            set { treeListLookUpEditKategorie.Properties.DataSource = value; }
        }

        public bool SaDanePowiazaneZKategoria
        {
            // Delegates to the presenter, so it must not be read before the constructor has
            // created it.
            get { return prezenter.SaDanePowiazaneZKategoria(); }
        }

        public bool PokazujZakladkePrzychody
        {
            // Write-only switches that hide or show a whole tab page in the related-data tab
            // control.
            set { przychodyXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkePlanowanePrzychody
        {
            set { planowanePrzychodyXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeZleceniaStalePrzychodow
        {
            set { zleceniaStalePrzychodowXtraTabPage.PageVisible = value; }
        }

        public bool PokazujZakladkeHistoriaZlecenStalych
        {
            set { historiaZlecenStalychXtraTabPage.PageVisible = value; }
        }

        /// <summary>
        /// Checked in a fixed order, delete first, then replace, and defaults to hiding when
        /// neither is checked. The designer starts with the hide option checked.
        /// </summary>
        public TrybUsuwaniaKategorii TrybUsuwaniaKategorii
        {
            get
            {
                if (checkEditUsunDane.Checked)
                    return TrybUsuwaniaKategorii.Usun;

                if (checkEditZamienKategorie.Checked)
                    return TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna;

                return TrybUsuwaniaKategorii.ZmienWidocznosc;
            }
        }
        #endregion

        #region Metody

        /// <summary>
        /// Binds the category picker's EditValue and the OK button's Enabled to this form's own
        /// properties with OnPropertyChanged, so each change is pushed at once. DataSourceNullValue
        /// null makes a cleared picker store null instead of DBNull.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            //Lista kategorii
            treeListLookUpEditKategorie.DataBindings.Add("EditValue", this, "KategoriaPrzychodowDoPodmiany", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            //Przycisk OK
            btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #endregion

        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name, which triggers the form's own handler and any
        /// data bindings.
        /// </summary>
        void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IUsuniecieDanychZawierajacychZalaczniki

        /// <summary>
        /// Reads and writes the attachment checkbox directly; the value is meaningful only when
        /// that checkbox is visible.
        /// </summary>
        public bool UsunZalaczniki
        {
            get { return checkEditUsunZalaczniki.Checked; }
            set { checkEditUsunZalaczniki.Checked = value; }
        }

        #endregion

        public bool PrzyciskOKAktywny
        {
            // The getter asks the presenter every time, not the button, and reports false after
            // the presenter has been disposed.
            get { return prezenter?.PrzyciskOKAktywny() ?? false; }
            set
            {
                // The guard stops the PropertyChanged handler, which sets this property again,
                // from recursing without end.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange("PrzyciskOKAktywny");
                }
            }
        }

        public KategoriaPrzychodow KategoriaPrzychodowDoPodmiany
        {
            get
            {
                // Returns null when nothing is selected or the value is not a KategoriaPrzychodow.
                return treeListLookUpEditKategorie.EditValue as KategoriaPrzychodow;
            }
            set
            {
                treeListLookUpEditKategorie.EditValue = value;
                // Raises the change under the name "KategoriaPrzychodow", which also makes the
                // form's handler recompute the OK state.
                onChange("KategoriaPrzychodow");
            }
        }
    }
}
