/*
 * Lets the user pick one expense category from a tree drop-down and confirms it for a list of
 * chosen expenses. The constructor hands the form, as the view, to
 * OknoZmienKategorieWydatkowPrezenter along with the database, user, expenses and category lists.
 * It then sets translated captions and the tree keys, and registers SprawdzeniePoprawnoscKategorii
 * as the base form's check. The chosen category lives only in the editor's EditValue, exposed as
 * KategoriaWydatkow. Each change of the editor re-runs the error markers and asks the presenter
 * whether OK may be enabled. ZwolnijZasoby disposes the presenter, after which PrzyciskOKAktywny
 * reads false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormZmienKategorieWydatkow : BazoweOknoOKCancel, IOknoZmienKategorieWydatkow, INotifyPropertyChanged
    {
        #region Pola prywatne
        private OknoZmienKategorieWydatkowPrezenter prezenter = null;
        private OknoZmienKategorieWydatkowModel model = null;
        #endregion

        #region Konstruktor
        public FormZmienKategorieWydatkow(BazaDanych db, List<vWydatek> wydatkiDoZmiany, Uzytkownik zalogowanyUzytkownik, IList<KategoriaWydatkow> kategorieWydatkow, IList<GrupaKategoriaWydatkow> grupyKategoriiWydatkow)
        {
            InitializeComponent();

            //inicjacja prezentera
            prezenter = new OknoZmienKategorieWydatkowPrezenter(this,
                db, zalogowanyUzytkownik, wydatkiDoZmiany,
                kategorieWydatkow, grupyKategoriiWydatkow);

            // Removed again in ZwolnijZasoby, so both places must use the same handler method.
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(FormZmienKategorieWydatkow_PropertyChanged);

            ustawKontrolki();
            // The handler returns null when the input is valid, or else the full error message
            // text.
            SprawdzenieHandler = SprawdzeniePoprawnoscKategorii;
        }
        #endregion

        #region Zdarzenia klasy
        /// <summary>
        /// Ustawia wszystkie kontrolki okna
        /// </summary>
        private void ustawKontrolki()
        {
            this.Text = t("Zmiana kategorii");//tytuł okna
            group_Zawartosc.Text = t("Potwierdź zmianę kategorii");
            labelControl1.Text = t("Kategoria");
            treeListLookUpEditKategorie.Properties.NullText = string.Format("[{0}]", t("wybierz kategorię wydatków"));

            // The tree is built from the flat list: each item hangs under the item whose DrzewoId
            // equals its DrzewoIdParent.
            treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";

            this.treeListColumnKategoriaWydatkowIkona.Caption = t("Ikona");
            this.treeListColumnKategoriaWydatkowNazwa.Caption = t("Nazwa");
            this.treeListColumnKategoriaWydatkowSkrot.Caption = t("Skrót");
        }

        private void treeListLookUpEditKategorie_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            var kategoriaWydatkow = e.Value as KategoriaWydatkow;
            // EditValue holds the whole KategoriaWydatkow object, not a key, so the box shows its
            // NazwaKategorii. Anything that is not a KategoriaWydatkow, including null, shows the
            // null prompt.
            e.DisplayText = kategoriaWydatkow?.NazwaKategorii ?? treeListLookUpEditKategorie.Properties.NullText;
        }

        /// <summary>
        /// Zaznaczenie kategorii po KLIKU w polu edytowalnym
        /// </summary>
        private void treeListLookUpEditKategorie_MouseUp(object sender, MouseEventArgs e)
        {
            // Every click selects the text, so typing replaces it and filters by StartsWith, and
            // opens the tree at once.
            this.treeListLookUpEditKategorie.SelectAll();
            this.treeListLookUpEditKategorie.ShowPopup();
        }

        private void treeListLookUpEditKategorie_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
            // OK follows the chosen category (prezenter is null while it is being made).
            PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        private void treeListLookUpEditKategorie_Enter(object sender, EventArgs e)
        {
            this.treeListLookUpEditKategorie.SelectAll();
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // The marker is Critical while nothing is picked and None once a category is chosen;
            // the message text stays the same either way.
            errorProvider.SetError(treeListLookUpEditKategorie,
                t("Wybierz kategorię wydatków"),
                treeListLookUpEditKategorie.EditValue == null ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);

            // This runs after the call above and overwrites its marker on the same control, so an
            // empty or missing tree always shows the "no categories" error. A DataSource that is
            // not a List<KategoriaWydatkow> also reads as null here.
            if (DrzewoKategoriiWydatkow == null || DrzewoKategoriiWydatkow.Count == 0)
            {
                errorProvider.SetError(treeListLookUpEditKategorie,
                    t("Brak kategorii wydatków. Dodaj kategorię."),
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical);
            }
        }

        /// <summary>
        /// Sprawdza poprawność kategorii wydatków
        /// </summary>
        /// <returns></returns>
        private string SprawdzeniePoprawnoscKategorii()
        {
            var wiadomoscBledu = t("Błąd podczas zmiany kategorii wydatkom");
            string opisBledu = null;
            if (KategoriaWydatkow == null) opisBledu = t("Kategoria wydatków nie jest wybrana");

            // With no category, and assuming t returns its input, this gives "Błąd podczas zmiany
            // kategorii wydatkom.\n\nKategoria wydatków nie jest wybrana."; with one, it gives
            // null.
            return string.IsNullOrEmpty(opisBledu) ?
                null :
                string.Format("{0}.\n\n{1}.", wiadomoscBledu, opisBledu);
        }
        #endregion

        #region IDisposable
        /// <summary>
        /// Zwalnia zasoby związane z klasą
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(FormZmienKategorieWydatkow_PropertyChanged);

            // Nulling prezenter makes the null-conditional calls in PrzyciskOKAktywny and
            // EditValueChanged fall back to false.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            model = null;
            base.ZwolnijZasoby();
        }
        #endregion

        #region IOknoWydatkow Members

        #region Metody prywatne
        /// <summary>
        /// Zdarzenie po zmianie właściwości obiektu klasy BindingClass
        /// </summary>
        private void FormZmienKategorieWydatkow_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
        }
        #endregion

        ///<summary>
        /// Połącza pola edycyjne formularza ze źródłem danych
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            // The cast gives null when a model of another type is passed.
            this.model = model as OknoZmienKategorieWydatkowModel;

            // DataSourceNullValue = null makes a cleared editor write null back to
            // KategoriaWydatkow, not DBNull. OnPropertyChanged pushes each pick at once; the OK
            // button state follows it through EditValueChanged.
            treeListLookUpEditKategorie.DataBindings.Add("EditValue", this, "KategoriaWydatkow", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // Enabled follows PrzyciskOKAktywny, whose getter asks the presenter rather than
            // reading the button.
            btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            get { return treeListLookUpEditKategorie.Properties.DataSource as List<KategoriaWydatkow>; }
            set { treeListLookUpEditKategorie.Properties.DataSource = value; }
        }

        public IList<KategoriaWydatkow> KategorieWydatkow { get; set; }
        public IList<GrupaKategoriaWydatkow> GrupyKategoriiWydatkow { get; set; }
        public KategoriaWydatkow KategoriaWydatkow
        {
            get { return treeListLookUpEditKategorie.EditValue as KategoriaWydatkow; }
            // onChange lets the EditValue binding in UstawBindowania see the new value.
            set { treeListLookUpEditKategorie.EditValue = value; onChange("KategoriaWydatkow"); }
        }

        /// <summary>
        /// -1 means "no category chosen".
        /// </summary>
        public int IdKategoriaWydatkow { get { return KategoriaWydatkow == null ? -1 : KategoriaWydatkow.IdKategoriaWydatkow; } }

        public int? IdKategoriiDlaWybranychWydatkow
        {
            // Selects the first tree item with that id. A null id or an id not in the tree matches
            // nothing and clears the editor.
            set { treeListLookUpEditKategorie.EditValue = DrzewoKategoriiWydatkow.FirstOrDefault(f => f.IdKategoriaWydatkow == value); }
        }

        /// <summary>
        /// Właściwość obiektu określającego czy przycisk OK jest aktywny
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            // Relies on prezenter: false while there is none (before it is made, after ZwolnijZasoby).
            get { return prezenter?.PrzyciskOKAktywny() ?? false; }
            // PropertyChanged is raised only on a real change, so writing the same value does not
            // notify the bound button again.
            set { if (this.btn_OK.Enabled != value) { this.btn_OK.Enabled = value; onChange("PrzyciskOKAktywny"); } }
        }

        public List<vWydatek> WybraneWydatkiDoZmiany { get; set; }
        #endregion

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Zdarzenie informujące o zmianie obiektu
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Zdarzenie informujące o zmianie obiektu
        /// </summary>
        private void onChange(string propertyName)
        {
            // With no subscribers, nothing is raised.
            if (this.PropertyChanged != null) this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
