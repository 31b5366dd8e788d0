/*
 * Runs the confirmation dialog for deleting an expense subcategory. It lists the data still linked
 * to that subcategory in five read-only grid tabs and lets the user choose one of three radio
 * options: hide the subcategory, delete the data, or move the data to another category. The
 * presenter is created with this view and the data passed in, and it decides what the dialog
 * shows. The controls must therefore exist first, and ustawKontrolki must run after the presenter.
 * Every radio change and every PropertyChanged event goes back through the presenter to work out
 * whether the OK button is enabled.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Okna;
using DralaVel.Wspolne.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunKategorieWydatkow : BazoweOknoOKCancel, IOknoUsunKategorieWydatkowView, IView, INotifyPropertyChanged, IUsuniecieDanychZawierajacychZalaczniki
    {
        #region pola
        /// <summary>
        /// Raised through onChange. The form subscribes to it itself, so any property change also
        /// recomputes the OK button state.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Owned by the form. It is disposed and set to null in ZwolnijZasoby, after which the
        /// null-conditional calls below fall back to false.
        /// </summary>
        private OknoUsunKategorieWydatkowPrezenter prezenter;
        #endregion

        #region konstruktor
        /// <summary>
        /// The order matters. InitializeComponent creates the grids that the view's list properties
        /// read and write. The presenter is then given this view. ustawKontrolki comes last because
        /// it queries the presenter and counts the lists.
        /// </summary>
        public FormUsunKategorieWydatkow(
                                IList<GrupaKategoriaWydatkow> wszsytkieGrupy
                              , IList<KategoriaWydatkow> wszystkieKategorie
                              , Uzytkownik zalogowanyUzytkownik
                              , DanePowiazaneZKategoriaWydatkow danePowiazaneZKategoriaWydatkow
                              , KategoriaWydatkow usuwanaKategoriaWydatkow)
        {
            InitializeComponent();

            prezenter = new OknoUsunKategorieWydatkowPrezenter(this, wszsytkieGrupy, wszystkieKategorie, zalogowanyUzytkownik, danePowiazaneZKategoriaWydatkow, usuwanaKategoriaWydatkow);
            // Subscribed before ustawKontrolki, so PropertyChanged raised from then on already
            // updates the OK button.
            PropertyChanged += FormUsunKategorieWydatkow_PropertyChanged;
            ustawKontrolki();
        }
        #endregion

        #region metody
        /// <summary>
        /// Translates every caption with t. It sets up the replacement-category tree, adds the row
        /// count to each non-empty tab caption, and enables the reassign option only when linked
        /// data exists. It then sizes the window for either a compact prompt or the full layout.
        /// </summary>
        private void ustawKontrolki()
        {
            // teksty
            this.Text = t("Usuń podkategorię wydatków");
            group_Zawartosc.Text = t("Potwierdź usunięcie wybranej podkategorii");
            labelControl1.Text = string.Format("{0}\n{1}", t("Czy na pewno chcesz usunąć wybraną podkategorię wydatków ?"), t("Operacja jest nieodwracalna."));
            labelControl2.Text = t("Poniższe dane powiązane są z usuwaną podkategorią");
            labelControl3.Text = t("Dane powiązane z usuwaną podkategorią");

            checkEditUsunDane.Text = string.Format("{0} <b><color=red>({1})</color></b>", t("usuń"), t("niezalecane"));
            checkEditZmienWidocznoscKat.Text = t("pozostaw, ukryj podkategorię");
            checkEditUsunZalaczniki.Text = t("Usuń pliki załączników do kosza");
            checkEditZamienKategorie.Text = t("pozostaw, zmień kategorię na");

            btn_OK.Text = t("Usuń");
            btn_Cancel.Text = t("Anuluj");
            // zakladki
            wydatkiXtraTabPage.Text = t("Wydatki");
            planowaneWydatkiXtraTabPage.Text = t("Planowane wydatki");
            zleceniaStaleWydatkowXtraTabPage.Text = t("Zlecenia stałe wydatków");
            historiaZlecenStalychXtraTabPage.Text = t("Historia zleceń stałych");
            ograniczeniaWydatkowXtraTabPage.Text = t("Ograniczenia wydatków");
            // treelist
            treeListLookUpEditKategorie.Properties.NullText = string.Format("[{0}]", t("wybierz kategorię wydatków"));
            // The popup tree is built from DrzewoId and DrzewoIdParent. Skrot is the display
            // member, but treeListLookUpEditKategorie_CustomDisplayText replaces the shown text
            // with NazwaKategorii.
            treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";
            treeListColumnKategoriaWydatkowIkona.Caption = t("Ikona");
            treeListColumnKategoriaWydatkowNazwa.Caption = t("Nazwa");
            treeListColumnKategoriaWydatkowSkrot.Caption = t("Skrót");

            // Reassigning starts disabled. Any of the first four linked lists turns it on; linked
            // spending limits alone do not.
            checkEditZamienKategorie.Enabled = false;
            if(prezenter.SaWydatkiPowiazaneZKategoria())
            {
                // For example, three linked expenses turn the caption into "Wydatki (3)".
                wydatkiXtraTabPage.Text += " (" + WydatkiPowiazaneZKategoria.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }
            if(prezenter.SaPlanowaneWydatkiPowiazaneZKategoria())
            {
                planowaneWydatkiXtraTabPage.Text += " (" + PlanowaneWydatkiPowiazaneZKategoria.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }
            if(prezenter.SaZleceniaStaleWydatkowPowiazaneZKategoria())
            {
                zleceniaStaleWydatkowXtraTabPage.Text += " (" + ZleceniaStaleWydatkowPowiazaneZKategoria.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }
            if(prezenter.SaHistorieZlecenStalychPowiazaneZKategoria())
            {
                historiaZlecenStalychXtraTabPage.Text += " (" + HistoriaZlecenStalychPowiazanychZKategoria.Count().ToString() + ")";
                checkEditZamienKategorie.Enabled = true;
            }
            if(prezenter.SaOgraniczeniaPowiazaneZKategoria())
                ograniczeniaWydatkowXtraTabPage.Text += " (" + OgraniczeniaPowiazaneZKategoria.Count().ToString() + ")";
            
            // rozmiar okna
            if(SaDanePowiazaneZKategoria == false)
            {
                // The designer's 490x400 minimum is cleared first. Otherwise it would clamp the
                // smaller ClientSize computed below.
                MinimumSize = new System.Drawing.Size(0, 0);
                MaximizeBox = false;
                // Top docking with AutoSize lets the panel and group shrink to their content, so
                // group_Zawartosc.Height can be measured before the window is sized.
                tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
                tableLayoutPanel1.AutoSize = true;
                labelControl2.Visible = false;
                labelControl3.Visible = false;
                checkEditUsunDane.Visible = false;
                checkEditZmienWidocznoscKat.Visible = false;
                checkEditZamienKategorie.Visible = false;
                treeListLookUpEditKategorie.Visible = false;
                xtraTabControl.Visible = false;
                checkEditUsunZalaczniki.Visible = false;
                group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Top;
                group_Zawartosc.AutoSize = true;

                // The width is the left margin twice, plus the picture, the right margin, the
                // label, and 10% extra of the label. With the designer values that is 60 + 32 + 3
                // + 311 + 31 = 437. The height adds half of the button panel again as spare space
                // below the group.
                ClientSize = new System.Drawing.Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + labelControl1.Width + (int)(labelControl1.Width * 0.1)
                                                            , group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5)
                                                           );
                // The computed size becomes the minimum. The controls are then docked to Fill so
                // they stretch if the window is enlarged.
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);

                group_Zawartosc.Dock = System.Windows.Forms.DockStyle.Fill;
                tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                labelControl2.Visible = true;
                labelControl3.Visible = true;
                checkEditUsunDane.Visible = true;
                xtraTabControl.Visible = true;
                checkEditZmienWidocznoscKat.Visible = true;
                // The attachment option is shown only when the presenter reports attachments
                // linked to the data being removed.
                checkEditUsunZalaczniki.Visible = prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
                // The width fits the row of options: margins and picture, the hide option, the
                // delete option counted twice, and the attachment option. With the designer sizes
                // that is 60 + 32 + 3 + 165 + 250 + 171 = 681.
                ClientSize = new System.Drawing.Size(pictureBox1.Margin.Left * 2 + pictureBox1.Width + pictureBox1.Margin.Right + checkEditZmienWidocznoscKat.Width
                                                            + checkEditUsunDane.Width * 2 + checkEditUsunZalaczniki.Width
                                                            , group_Zawartosc.Height + pan_DolnePrzyciski.Height + (int)(pan_DolnePrzyciski.Height * 0.5)
                                                           );
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
            }
        }

        protected override void ZwolnijZasoby()
        {
            // Unsubscribing first keeps events raised during teardown away from a disposed
            // presenter.
            PropertyChanged -= FormUsunKategorieWydatkow_PropertyChanged;
            if(prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            
            base.ZwolnijZasoby();
        }
        #endregion

        #region zdarzenia
        private void zleceniaStaleWydatkowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            if(e.Column == gridColumnZlecStalWydCzestotliwosc)
            {
                // A null cell value is shown as the Nigdy frequency instead of throwing on the
                // unboxing cast.
                Czestotliwosc czestotliwosc = e.Value != null ? (Czestotliwosc)e.Value : Czestotliwosc.Nigdy;
                // A null cell value is shown as the Nigdy frequency.
                e.DisplayText = t(czestotliwosc.GetEnumDescription());
            }
            else if(e.Column == gridColumnZlecStalWydKoniecZlecenia)
            {
                // A null end-of-order value is shown as Nieskonczonosc.
                var koniec = e.Value != null ? (KoniecZleceniaStalego)e.Value : KoniecZleceniaStalego.Nieskonczonosc;
                e.DisplayText = t(koniec.GetEnumDescription());
            }
            else if(e.Column == gridColumnZlecStalWydIloscDniDoWykonania)
            {
                // The source row index is used to index the bound list directly, so it is
                // range-checked first. Out-of-range rows keep their default text.
                if(e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZKategoria.Count())
                {
                    var zlecStaleWyd = ZleceniaStaleWydatkowPowiazaneZKategoria[e.ListSourceRowIndex];
                    if(zlecStaleWyd != null)
                    {
                        // For the Nigdy and UruchamianeRecznie frequencies the days-to-execution cell is left
                        // blank.
                        if(zlecStaleWyd.Czestotliwosc == Czestotliwosc.Nigdy || zlecStaleWyd.Czestotliwosc == Czestotliwosc.UruchamianeRecznie)
                            e.DisplayText = null;
                        else
                            e.DisplayText = zlecStaleWyd.IloscDniDoWykonania.HasValue ? zlecStaleWyd.IloscDniDoWykonania.Value.ToString() : null;
                    }
                    else
                        e.DisplayText = null;
                }
            }
            else if(e.Column == gridColumnZlecStalWydKwota)
            {
                if(e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < ZleceniaStaleWydatkowPowiazaneZKategoria.Count())
                {
                    var zlecStaleWyd = ZleceniaStaleWydatkowPowiazaneZKategoria[e.ListSourceRowIndex];
                    if(zlecStaleWyd != null)
                        e.DisplayText = zlecStaleWyd.Kwota <= 0 ? t("zmienna") : e.Value as string;
                    else
                        e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// The grids have ColumnAutoWidth off, so columns are fitted to their content once, when
        /// the form loads.
        /// </summary>
        private void FormUsunKategorieWydatkow_Load(object sender, EventArgs e)
        {
            wydatkiGridView.BestFitColumns();
            planowaneWydatkiGridView.BestFitColumns();
            zleceniaStaleWydatkowGridView.BestFitColumns();
            historiaZlecenStalychGridView.BestFitColumns();
            ograniczeniaWydatkowGridView.BestFitColumns();
        }

        /// <summary>
        /// The limit column displays the text field KwotaWyswietlana, so its sort compares the
        /// numeric KwotaOgraniczenia instead. Sorting the text would place "1000" before "200"; the
        /// numeric comparison puts 200 first.
        /// </summary>
        private void ograniczeniaWydatkowGridView_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if(e.Column == gridColumnOgraniczeniaKwotaOgraniczenia)
            {
                var val1 = e.RowObject1 as vOgraniczenie;
                var val2 = e.RowObject2 as vOgraniczenie;
                e.Handled = true;
                e.Result = val1.KwotaOgraniczenia.CompareTo(val2.KwotaOgraniczenia);
            }
        }

        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            var drzewo = e.Value as KategoriaWydatkow;
            // Shows the category name of the selected object, and the translated placeholder when
            // nothing is selected.
            e.DisplayText = drzewo?.NazwaKategorii ?? treeListLookUpEditKategorie.Properties.NullText;
        }

        /// <summary>
        /// Shared by all three radio options. The category picker is usable only while the reassign
        /// option is checked. A synthetic PropertyChanged call then re-evaluates the OK button,
        /// because the deletion mode has changed.
        /// </summary>
        private void checkEditZmienWidocznoscKat_CheckedChanged(object sender, EventArgs e)
        {
            treeListLookUpEditKategorie.Enabled = checkEditZamienKategorie.Checked;
            FormUsunKategorieWydatkow_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(TrybUsuwaniaKategorii)));
        }

        private void FormUsunKategorieWydatkow_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            
            // Writes through PrzyciskOKAktywny, whose setter raises PropertyChanged again only
            // when the value actually changes, so this loop stops after one pass.
            this.PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }
        #endregion

        #region wlasciwosci
        public KategoriaWydatkow WybranaKategoria { get; set; }
        /// <summary>
        /// Each list property reads and writes its grid's DataSource directly. The getter returns
        /// null when no list of that type has been assigned.
        /// </summary>
        public List<vWydatek> WydatkiPowiazaneZKategoria
        {
            get
            {
                return wydatkiGridControl.DataSource as List<vWydatek>;
            }
            set
            {
                wydatkiGridControl.DataSource = value;
            }
        }
        public List<vPlanowanyWydatek> PlanowaneWydatkiPowiazaneZKategoria
        {
            get
            {
                return planowaneWydatkiGridControl.DataSource as List<vPlanowanyWydatek>;
            }
            set
            {
                planowaneWydatkiGridControl.DataSource = value;
            }
        }
        public List<vZlecenieStaleWydatek> ZleceniaStaleWydatkowPowiazaneZKategoria
        {
            get
            {
                return zleceniaStaleWydatkowGridControl.DataSource as List<vZlecenieStaleWydatek>;
            }
            set
            {
                zleceniaStaleWydatkowGridControl.DataSource = value;
            }
        }
        public List<vHistoriaZlecenStalychWydatkow> HistoriaZlecenStalychPowiazanychZKategoria
        {
            get
            {
                return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychWydatkow>;
            }
            set
            {
                historiaZlecenStalychGridControl.DataSource = value;
            }
        }
        public List<vOgraniczenie> OgraniczeniaPowiazaneZKategoria
        {
            get
            {
                return ograniczeniaWydatkowGridControl.DataSource as List<vOgraniczenie>;
            }
            set
            {
                ograniczeniaWydatkowGridControl.DataSource = value;
            }
        }
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get
            {
                return treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaWydatkow>;
            }
            set
            {
                treeListLookUpEditKategorie.Properties.DataSource = value;
            }
        }
        
        /// <summary>
        /// Asked of the presenter each time rather than cached.
        /// </summary>
        public bool SaDanePowiazaneZKategoria { get { return prezenter.SaDanePowiazaneZKategoria(); } }
        /// <summary>
        /// These setters hide or show whole tabs; they are not readable.
        /// </summary>
        public bool PokazujZakladkeWydatki { set { wydatkiXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkePlanowaneWydatki { set { planowaneWydatkiXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeZleceniaStaleWydatkow { set { zleceniaStaleWydatkowXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeHistoriaZlecenStalych { set { historiaZlecenStalychXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeOgraniczenia { set { ograniczeniaWydatkowXtraTabPage.PageVisible = value; } }

        /// <summary>
        /// The mode is derived from the checked radio. Delete is checked first, then reassign.
        /// Anything else, including the designer default where the hide option is checked, means
        /// ZmienWidocznosc.
        /// </summary>
        public TrybUsuwaniaKategorii TrybUsuwaniaKategorii
        {
            get
            {
                if(checkEditUsunDane.Checked)
                    return TrybUsuwaniaKategorii.Usun;
                else if(checkEditZamienKategorie.Checked)
                    return TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna;

                return TrybUsuwaniaKategorii.ZmienWidocznosc;
            }
        }
        #endregion

        #region IView
        public void UstawBindowania(IModel model)
        {
            // The binding is two-way with OnPropertyChanged updates. DataSourceNullValue set to
            // null makes a cleared picker write null back to KategoriaWydatkowDoPodmiany.
            treeListLookUpEditKategorie
                .DataBindings
                .Add("EditValue", this, "KategoriaWydatkowDoPodmiany", true, DataSourceUpdateMode.OnPropertyChanged)
                .DataSourceNullValue = null;

            // Binds the OK button's Enabled state to PrzyciskOKAktywny, so the PropertyChanged
            // events raised by the setter update the button.
            btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region interfejs INotifyPropertyChanged

        private void onChange(string propertyName)
        {
            // Copying is not needed here: the event is raised only when at least one handler is
            // attached.
            if(PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region IUsuniecieDanychZawierajacychZalaczniki

        public bool UsunZalaczniki { get { return checkEditUsunZalaczniki.Checked; } set { checkEditUsunZalaczniki.Checked = value; } }
        #endregion

        #region IOknoUsunKategorieWydatkowView
        public bool PrzyciskOKAktywny
        {
            // The getter always asks the presenter. The button's own state is written only by the
            // setter.
            get { return prezenter?.PrzyciskOKAktywny() ?? false; }
            set
            {
                // The guard stops the repeat cycle: PropertyChanged leads to the handler, which
                // calls this setter, which raises PropertyChanged again. With the guard, that
                // cycle repeats only when the value changes.
                if(this.btn_OK.Enabled != value)
                {
                    this.btn_OK.Enabled = value;
                    this.onChange("PrzyciskOKAktywny");
                }
            }
        }
        /// <summary>
        /// Setting the value raises PropertyChanged. Through the form's own handler, that
        /// recomputes whether OK is enabled for the newly chosen replacement category.
        /// </summary>
        public KategoriaWydatkow KategoriaWydatkowDoPodmiany { get { return treeListLookUpEditKategorie.EditValue as KategoriaWydatkow; } set { treeListLookUpEditKategorie.EditValue = value; this.onChange("KategoriaWydatkow"); } }
        #endregion
    }
}
