/*
 * Confirmation dialog for deleting an income category group. It lists the data linked to the group
 * in five grid tabs and lets the user choose what happens to that data: hide the category, delete
 * the data, or move it to another category. The form is a passive view: the constructor creates
 * the presenter with the form itself, then `ustawKontrolki` reads the grid lists and presenter
 * queries to add counts and size the window. Any radio change or `PropertyChanged` event asks the
 * presenter again whether OK may be enabled, and the chosen action is read back through
 * `TrybUsuwaniaKategorii`.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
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

namespace BeltaNix.FinanseDomowe2.Okna {
    public partial class FormUsunGrupeKatPrzychodow : BazoweOknoOKCancel, IOknoUsunGrupeKatPrzychodowView, IUsuniecieDanychZawierajacychZalaczniki {
        #region IOknoUsunGrupeKatPrzychodowView

        #region Properties

        public GrupaKategoriaPrzychodow WybranaGrupa { get; set; }
        /// <summary>
        /// Each linked-data list is stored directly as a grid's data source; the getter casts it
        /// back with `as`, so it returns null when nothing, or a list of another type, was
        /// assigned.
        /// </summary>
        public List<KategoriaPrzychodow> KategorieWWybranejGrupie {
            get { return kategorieGridControl.DataSource as List<KategoriaPrzychodow>; }
            set { kategorieGridControl.DataSource = value; }
        }

        public List<vPrzychod> PrzychodyPowiazaneZGrupa {
            get { return przychodyGridControl.DataSource as List<vPrzychod>; }
            set { przychodyGridControl.DataSource = value; }
        }
        public List<vPlanowanyPrzychod> PlanowanePrzychodyPowiazaneZGrupa {
            get { return planowanePrzychodyGridControl.DataSource as List<vPlanowanyPrzychod>; }
            set { planowanePrzychodyGridControl.DataSource = value; }
        }
        public List<vZlecenieStalePrzychod> ZleceniaStalePrzychodowPowiazaneZGrupa {
            get { return zleceniaStalePrzychodowGridControl.DataSource as List<vZlecenieStalePrzychod>; }
            set { zleceniaStalePrzychodowGridControl.DataSource = value; }
        }
        public List<vHistoriaZlecenStalychPrzychodow> HistoriaZlecenStalychPowiazanychZGrupa {
            get { return historiaZlecenStalychGridControl.DataSource as List<vHistoriaZlecenStalychPrzychodow>; }
            set { historiaZlecenStalychGridControl.DataSource = value; }
        }

        /// <summary>
        /// Feeds the replacement-category lookup; the tree hierarchy comes from the `DrzewoId` and
        /// `DrzewoIdParent` fields configured in `ustawKontrolki`.
        /// </summary>
        public List<KategoriaPrzychodow> DrzewoKategoriiPrzychodow {
            get { return treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaPrzychodow>; }
            set { treeListLookUpEditKategorie.Properties.DataSource = value; }
        }

        /// <summary>
        /// Computed by the presenter on every read. `ustawKontrolki` uses it to choose between the
        /// compact question-only layout and the full layout.
        /// </summary>
        public bool SaDanePowiazaneZGrupa => this.prezenter.SaDanePowiazaneZGrupa();

        /// <summary>
        /// These write-only switches hide or show a tab through `PageVisible`; the page stays in
        /// the tab control.
        /// </summary>
        public bool PokazujZakladkeKategorie { set { this.kategoriePrzychXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkePrzychody { set { this.przychodyXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkePlanowanePrzychody { set { this.planowanePrzychodyXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeZleceniaStalePrzychodow { set { this.zleceniaStalePrzychodowXtraTabPage.PageVisible = value; } }
        public bool PokazujZakladkeHistoriaZlecenStalych { set { this.historiaZlecenStalychXtraTabPage.PageVisible = value; } }

        /// <summary>
        /// The three radio editors share `RadioGroupIndex` 0. Delete is tested first, then replace;
        /// anything else, including none checked, means hiding. The designer starts with the hide
        /// radio checked.
        /// </summary>
        public TrybUsuwaniaKategorii TrybUsuwaniaKategorii {
            get {
                if (checkEditUsunDane.Checked) {
                    return TrybUsuwaniaKategorii.Usun;
                }

                if (checkEditZamienKategorie.Checked) {
                    return TrybUsuwaniaKategorii.ZamienUsuwanaKategorieNaInna;
                }

                return TrybUsuwaniaKategorii.ZmienWidocznosc;
            }
        }

        /// <summary>
        /// Binding `EditValue` with `OnPropertyChanged` writes each pick in the lookup straight
        /// into `KategoriaPrzychodowDoPodmiany`. `DataSourceNullValue` set to null makes a cleared
        /// editor store null. The OK button's `Enabled` follows `PrzyciskOKAktywny`.
        /// </summary>
        public void UstawBindowania(IModel model) {
            this.treeListLookUpEditKategorie
                .DataBindings
                .Add("EditValue", this, nameof(this.KategoriaPrzychodowDoPodmiany), true, DataSourceUpdateMode.OnPropertyChanged)
                .DataSourceNullValue = null;

            this.btn_OK
                .DataBindings
                .Add("Enabled", this, nameof(this.PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);

        }

        #endregion

        #endregion

        #region Constructors

        /// <summary>
        /// Order matters here. `InitializeComponent` must create the controls before the presenter
        /// and `ustawKontrolki` touch them, and `ustawKontrolki` needs `prezenter` to be set.
        /// </summary>
        public FormUsunGrupeKatPrzychodow(IList<GrupaKategoriaPrzychodow> wszsytkieGrupy
                                          , IList<KategoriaPrzychodow> wszystkieKategorie
                                          , Uzytkownik zalogowanyUzytkownik
                                          , DanePowiazaneZGrupaKategoriiPrzychodow danePowiazaneZGrupaKategoriiPrzychodow
                                          , GrupaKategoriaPrzychodow usuwanaGrupaKategoriaPrzychodow) {
            this.InitializeComponent();
            this.prezenter = new OknoUsunGrupeKatPrzychodowPrezenter(this
                                                                     , wszsytkieGrupy
                                                                     , wszystkieKategorie
                                                                     , zalogowanyUzytkownik
                                                                     , danePowiazaneZGrupaKategoriiPrzychodow
                                                                     , usuwanaGrupaKategoriaPrzychodow);
            // Every `PropertyChanged` the form raises, whatever the property name, makes the form
            // recompute the OK button state.
            this.PropertyChanged += this.FormUsunGrupeKatPrzychodow_PropertyChanged;

            this.ustawKontrolki();
        }

        #endregion

        #region Destruktor

        /// <summary>
        /// Unsubscribes first, then disposes and nulls the presenter. Handlers that use
        /// `prezenter?.` then fall back to false instead of calling a disposed object.
        /// </summary>
        protected override void ZwolnijZasoby() {
            this.PropertyChanged -= this.FormUsunGrupeKatPrzychodow_PropertyChanged;


            if (this.prezenter != null) {
                this.prezenter.Dispose();
                this.prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        #endregion

        #region Metody prywatne

        /// <summary>
        /// Translates every caption through `t`, configures the lookup tree, appends row counts to
        /// the tab titles, and sizes the form to its content.
        /// </summary>
        private void ustawKontrolki() {
            this.Text = this.t("Usuń kategorię przychodów");
            this.group_Zawartosc.Text = this.t("Potwierdź usunięcie wybranej kategorii");
            this
                .labelControl1.Text = (this.t("Czy na pewno chcesz usunąć wybraną kategorię przychodów ?") +
                                       "\n" + this.t("Operacja jest nieodwracalna."));
            this.labelControl2.Text = "<b>" + this.t("Poniższe dane powiązane są z usuwaną kategorią") + "</b>";
            this.labelControl3.Text = this.t("Dane powiązane z usuwaną kategorią");
            this.checkEditUsunDane.Text = (this.t("usuń") + " <b><color=red>(" + this.t("niezalecane") + ")</color></b>");
            this.checkEditZmienWidocznoscKat.Text = this.t("pozostaw, ukryj kategorię");
            this.checkEditUsunZalaczniki.Text = this.t("Usuń pliki załączników do kosza");
            
            this.checkEditZamienKategorie.Text = this.t("pozostaw, zmień kategorię na");

            this.btn_OK.Text = this.t("Usuń");
            this.btn_Cancel.Text = this.t("Anuluj");

            #region Kontrolki danych

            #region Zakładki Xtra

            this.kategoriePrzychXtraTabPage.Text = this.t("Podkategorie");
            this.przychodyXtraTabPage.Text = this.t("Przychody");
            this.planowanePrzychodyXtraTabPage.Text = this.t("Planowane przychody");
            this.zleceniaStalePrzychodowXtraTabPage.Text = this.t("Zlecenia stałe przychodów");
            this.historiaZlecenStalychXtraTabPage.Text = this.t("Historia zleceń stałych");

            #endregion

            #region Kontrolki wyboru KategorieWyboru


            treeListLookUpEditKategorie.Properties.NullText = $"[{this.t("wybierz kategorię przychodów")}]";
            // With these key fields the tree list builds parent and child nodes from the flat
            // list. `DisplayMember` is `Skrot`, but
            // `treeListLookUpEditKategorie_CustomDisplayText` replaces the shown text with the
            // category name.
            treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            this.treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";
            this.treeListColumnKategoriaPrzychodowIkona.Caption = this.t("Ikona");
            this.treeListColumnKategoriaPrzychodowNazwa.Caption = this.t("Nazwa");
            this.treeListColumnKategoriaPrzychodowSkrot.Caption = this.t("Skrót");

            #endregion

            #endregion

            // A count is appended only when the presenter reports linked rows. For example, a
            // Przychody tab with three income rows becomes "Przychody (3)".
            if (this.prezenter.SaKategoriePowiazaneZGrupa()) {
                this.kategoriePrzychXtraTabPage.Text +=
                    " (" + this.KategorieWWybranejGrupie.Count() + ")";
            }

            if (this.prezenter.SaPrzychodyPowiazaneZGrupa()) {
                this.przychodyXtraTabPage.Text += " (" + this.PrzychodyPowiazaneZGrupa.Count() + ")";
            }

            if (this.prezenter.SaPlanowanePrzychodyPowiazaneZGrupa()) {
                this.planowanePrzychodyXtraTabPage.Text += " (" + this.PlanowanePrzychodyPowiazaneZGrupa.Count() + ")";
            }

            if (this.prezenter.SaZleceniaStalePrzychodowPowiazaneZGrupa()) {
                this.zleceniaStalePrzychodowXtraTabPage.Text +=
                    " (" + this.ZleceniaStalePrzychodowPowiazaneZGrupa.Count() + ")";
            }

            if (this.prezenter.SaHistorieZlecenStalychPowiazaneZGrupa()) {
                this.historiaZlecenStalychXtraTabPage.Text +=
                    " (" + this.HistoriaZlecenStalychPowiazanychZGrupa.Count() + ")";
            }
            #region Ustawienia widoczności kontrolek

            // Compact layout when nothing is linked: only the icon, question and buttons remain.
            // Docking to the top with `AutoSize` lets `group_Zawartosc.Height` shrink to its
            // content before the size is computed; Fill docking is restored afterwards.
            if (!this.SaDanePowiazaneZGrupa) {
                // The designer minimum of 490x400 is cleared first so the client size below can be
                // smaller.
                this.MinimumSize = new System.Drawing.Size(0, 0);
                this.MaximizeBox = false;

                this.tableLayoutPanel1.Dock = DockStyle.Top;
                this.tableLayoutPanel1.AutoSize = true;

                this.labelControl2.Visible = false;
                this.labelControl3.Visible = false;
                this.checkEditUsunDane.Visible = false;
                this.checkEditZmienWidocznoscKat.Visible = false;
                this.checkEditZamienKategorie.Visible = false;

                treeListLookUpEditKategorie.Visible = false;
                xtraTabControl.Visible = false;
                checkEditUsunZalaczniki.Visible = false;

                this.group_Zawartosc.Dock = DockStyle.Top;
                this.group_Zawartosc.AutoSize = true;

                // With designer values the width is 30*2 + 32 + 3 + 302 + 30 = 427. The height is
                // the group height + 49 + 24, because `(int)(49 * 0.5)` truncates 24.5 to 24.
                this.ClientSize = new System.Drawing.Size(this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width + this.pictureBox1.Margin.Right
                                                          + this.labelControl1.Width + (int)(this.labelControl1.Width * 0.1)
                                                          , this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height
                                                                                        + (int)(this.pan_DolnePrzyciski
                                                                                                    .Height
                                                                                                * 0.5));

                // Uses the outer `Width` and `Height`, which include the border, so the user
                // cannot shrink the form below the computed layout.
                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);

                this.group_Zawartosc.Dock = DockStyle.Fill;
                this.tableLayoutPanel1.Dock = DockStyle.Fill;
            } else {
                this.labelControl2.Visible = true;
                this.labelControl3.Visible = true;
                this.checkEditUsunDane.Visible = true;
                this.xtraTabControl.Visible = true;
                this.checkEditZmienWidocznoscKat.Visible = true;
                // The attachment-delete option appears only when the presenter finds attachments
                // tied to the data being removed.
                this.checkEditUsunZalaczniki.Visible = this.prezenter.SaZalacznikiPowiazaneZUsuwanymiDanymi();
                // With designer widths this is 60 + 32 + 3 + 147 + 125*2 + 171 = 663. The
                // attachments checkbox width is added whether or not it is shown.
                this.ClientSize = new System.Drawing.Size(this.pictureBox1.Margin.Left * 2 + this.pictureBox1.Width + this.pictureBox1.Margin.Right
                                                          + this.checkEditZmienWidocznoscKat.Width + this.checkEditUsunDane.Width * 2
                                                          + this.checkEditUsunZalaczniki.Width
                                                           , this.group_Zawartosc.Height + this.pan_DolnePrzyciski.Height
                                                                                         + (int)(this.pan_DolnePrzyciski
                                                                                                     .Height
                                                                                                 * 0.5));

                this.MinimumSize = new System.Drawing.Size(this.Width, this.Height);
            }
            #endregion
        }

        /// <summary>
        /// Formats three columns of the standing-orders grid from enum descriptions, and formats
        /// the amount column from the row itself.
        /// </summary>
        private void zleceniaStalePrzychodowGridView_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e) {
            if (e.Column == this.gridColumnZlecStalPrzychCzestotliwosc) {
                // A null frequency is cast to -1 before its description is looked up.
                Czestotliwosc czestotliwoscZlecStalego = (Czestotliwosc?)e.Value ?? (Czestotliwosc)(-1);

                e.DisplayText = this.t(czestotliwoscZlecStalego.GetEnumDescription());
            } else if (e.Column == this.gridColumnZlecStalPrzychKoniecZlecenia) {
                // A null end type is shown with the DataKoncowa description.
                KoniecZleceniaStalego koniecZleceniaStalego = (KoniecZleceniaStalego?)e.Value ?? KoniecZleceniaStalego.DataKoncowa;
                e.DisplayText = this.t(koniecZleceniaStalego.GetEnumDescription());
            } else if (e.Column == this.gridColumnZlecStalPrzychIloscDniDoWykonania 
                       && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < this.ZleceniaStalePrzychodowPowiazaneZGrupa.Count) {
                vZlecenieStalePrzychod zl = this.ZleceniaStalePrzychodowPowiazaneZGrupa[e.ListSourceRowIndex];

                if (zl != null) {
                    // The days-to-execution cell stays empty for UruchamianeRecznie and for the -1
                    // value set from a null frequency.
                    if (zl.Czestotliwosc == (Czestotliwosc)(-1)
                        || zl.Czestotliwosc == Czestotliwosc.UruchamianeRecznie) {
                        e.DisplayText = null;
                    } else {
                        // Any other frequency shows the day count, or an empty cell when it has no
                        // value.
                        e.DisplayText = zl.IloscDniDoWykonania.HasValue ? zl.IloscDniDoWykonania.Value.ToString() : null;
                    }
                } else {
                    e.DisplayText = null;
                }
            } else if (e.Column == this.gridColumnZlecStalPrzychKwota
                       && e.ListSourceRowIndex >= 0 && e.ListSourceRowIndex < this.ZleceniaStalePrzychodowPowiazaneZGrupa.Count) {
                vZlecenieStalePrzychod zl = this.ZleceniaStalePrzychodowPowiazaneZGrupa[e.ListSourceRowIndex];

                if (zl != null) {
                    // An amount of zero or below is shown as the translated "zmienna". Otherwise
                    // the bound `KwotaWyswietlana` value is used only when it is a string.
                    e.DisplayText = zl.Kwota <= 0 ? this.t("zmienna") : e.Value as string;
                } else {
                    e.DisplayText = null;
                }
            }
        }

        /// <summary>
        /// Shows the selected category's full name, or the translated placeholder when nothing is
        /// selected.
        /// </summary>
        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e) {
            var value = e.Value as KategoriaPrzychodow;

            e.DisplayText = value?.NazwaKategorii ?? this.treeListLookUpEditKategorie.Properties.NullText;
        }

        #endregion

        #region Zdarzenia

        /// <summary>
        /// Runs on `Load`, after the presenter has bound the data, so column widths fit the actual
        /// rows.
        /// </summary>
        private void FormUsunGrupeKatPrzychodow_Load(object sender, EventArgs e) {
            this.kategorieGridView.BestFitColumns();
            this.przychodyGridView.BestFitColumns();
            this.planowanePrzychodyGridView.BestFitColumns();
            this.zleceniaStalePrzychodowGridView.BestFitColumns();
            this.historiaZlecenStalychGridView.BestFitColumns();
        }

        /// <summary>
        /// Shared by all three radios, so one switch fires it for both the unchecked and the
        /// checked editor. The lookup is enabled only while "replace" is chosen.
        /// </summary>
        private void checkEditZmienWidocznoscKat_CheckedChanged(object sender, EventArgs e) {
            this.treeListLookUpEditKategorie.Enabled = this.checkEditZamienKategorie.Checked;

            this.FormUsunGrupeKatPrzychodow_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(this.TrybUsuwaniaKategorii)));
        }

        /// <summary>
        /// Pushes the presenter's verdict into `PrzyciskOKAktywny`. It yields false when the
        /// presenter is null, for example after `ZwolnijZasoby`.
        /// </summary>
        private void FormUsunGrupeKatPrzychodow_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            this.PrzyciskOKAktywny = this.prezenter?.PrzyciskOKAktywny() ?? false;
        }
        #endregion

        #region IAktywnoscKontrolekView

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Notifies the button binding and this form's own handler, which recomputes the OK state.
        /// </summary>
        private void onChange(string propertyName) {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Variables

        private OknoUsunGrupeKatPrzychodowPrezenter prezenter;

        #endregion

        #region IUsuniecieDanychZawierajacychZalaczniki
        /// <summary>
        /// Exposes the attachments checkbox to deletion code that decides whether attachment files
        /// go to the recycle bin.
        /// </summary>
        public bool UsunZalaczniki {
            get => checkEditUsunZalaczniki.Checked;
            set => checkEditUsunZalaczniki.Checked = value;
        }
        #endregion
        #region IWidokAktywacjiOpcjiKontroleraView

        public bool PrzyciskOKAktywny {
            // The getter asks the presenter rather than reading the button, so the binding always
            // sees the current rule.
            get => prezenter?.PrzyciskOKAktywny() ?? false;
            set {
                // The equality check ends the notification loop. The setter raises
                // `PropertyChanged`, the handler sets the same value again, nothing changes, and
                // no further event fires.
                if (this.btn_OK.Enabled != value) {
                    this.btn_OK.Enabled = value;

                    this.onChange("PrzyciskOKAktywny");
                }
            }
        }

        public KategoriaPrzychodow KategoriaPrzychodowDoPodmiany {
            // Returns null when nothing is selected or when the editor holds a value that is not a
            // `KategoriaPrzychodow`.
            get => this.treeListLookUpEditKategorie.EditValue as KategoriaPrzychodow;
            set {
                this.treeListLookUpEditKategorie.EditValue = value;

                // The event carries the name "KategoriaPrzychodow". The form's handler ignores the
                // name, so the OK state is still recomputed after a new replacement is picked.
                this.onChange("KategoriaPrzychodow");
            }
        }

        #endregion
    }
}
