/*
 * Shows a confirmation dialog for deleting one group entity, which is passed in and kept in the
 * inherited Encja property. The constructor creates empty lists of related expense, income,
 * fixed-expense and fixed-income categories and people. It then creates the presenter with this
 * form as its view and fills the captions and the question text. The lists are exposed as
 * read-only IEnumerable properties. The two related-data flags are not stored here; they are asked
 * of the presenter on every read.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2.BLL.UsuwanieDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormUsunGrupeOsob : BazoweOknoOKCancel, IOknoUsunGropeOsobView, IUsuniecieDanychZawierajacychZalaczniki
    {
        OknoUsunGrupeOsobPrezenter prezenter;

        /// <summary>
        /// Order matters here: controls must exist before WypelnijKontrolki writes their text, and
        /// the group must be stored before the question text reads its Nazwa.
        /// </summary>
        public FormUsunGrupeOsob(EncjaFinanseDomoweBaza grupaOsob)
        {
            InitializeComponent();
            // Goes through the GrupaOsobDoUsuniecia setter into the inherited Encja, so later
            // reads cast it back from there.
            GrupaOsobDoUsuniecia = grupaOsob;
            tb_DanePowiazane.Text = "";
            // All lists are created before the presenter so that every Powiazane… getter returns
            // an empty collection instead of null from the moment the presenter holds this view.
            powiazaneKategorieWydatkow = new List<KategoriaWydatkow>();
            powiazaneKategorieWydatkow2 = new List<KategoriaWydatkow>();
            powiazaneKategorieWydatkow3 = new List<KategoriaWydatkow>();
            powiazaneKategorieWydatkow4 = new List<KategoriaWydatkow>();
            powiazaneKategorieWydatkow_groupByIdKategoriaWydatkow = new List<KategoriaWydatkow>();
            powiazaneKategoriePrzychodow = new List<KategoriaPrzychodow>();
            powiazaneKategorieStalychWydatkow = new List<KategoriaStalychWydatkow>();
            powiazaneKategorieStalychPrzychodow = new List<KategoriaStalychPrzychodow>();
            powiazaneOsoby = new List<Osoba>();
            // The presenter receives this form as its view. Both czySaDanePowiazane and
            // SaPowiazaneZGrupaOsob depend on this field, so reading them before this line would
            // hit a null presenter.
            prezenter = new OknoUsunGrupeOsobPrezenter(this);
            WypelnijKontrolki();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged only when a handler is attached; the null check prevents a
        /// NullReferenceException when nobody has subscribed.
        /// </summary>
        void onChange(string propertyName)
        {
            if (this.PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
        
        #region Wypelnij kontrolki

        void WypelnijKontrolki()
        {
            this.Text = t("Usuwanie") + " - " + t("Grupa osób");
            group_Zawartosc.Text = t("Potwierdź usunięcie grupy osób");
            this.btn_OK.Text = t("Usuń");
            this.btn_Cancel.Text = t("Anuluj");
            // Builds a two-line message from the t(...) captions with the group's Nazwa in single
            // quotes, and uses "\n" to separate the irreversibility warning.
            this.label1.Text = t("Czy na pewno chcesz usunąć grupę") + " '" + GrupaOsobDoUsuniecia.Nazwa + "' ?" + "\n" + t("Usunięcie jest nieodwracalne.");
        }

        #endregion

        public IEnumerable<KategoriaWydatkow> PowiazaneKategorieWydatkow
        {
            get { return powiazaneKategorieWydatkow; }
        }
        private List<KategoriaWydatkow> powiazaneKategorieWydatkow;

        public IEnumerable<KategoriaWydatkow> PowiazaneKategorieWydatkow2
        {
            get { return powiazaneKategorieWydatkow2; }
        }
        private List<KategoriaWydatkow> powiazaneKategorieWydatkow2;

        public IEnumerable<KategoriaWydatkow> PowiazaneKategorieWydatkow3
        {
            get { return powiazaneKategorieWydatkow3; }
        }
        private List<KategoriaWydatkow> powiazaneKategorieWydatkow3;

        public IEnumerable<KategoriaWydatkow> PowiazaneKategorieWydatkow4
        {
            get { return powiazaneKategorieWydatkow4; }
        }
        private List<KategoriaWydatkow> powiazaneKategorieWydatkow4;

        public IEnumerable<KategoriaWydatkow> PowiazaneKategorieWydatkow_groupByIdKategoriaWydatkow
        {
            get { return powiazaneKategorieWydatkow_groupByIdKategoriaWydatkow; }
        }
        private List<KategoriaWydatkow> powiazaneKategorieWydatkow_groupByIdKategoriaWydatkow;

        public IEnumerable<KategoriaPrzychodow> PowiazaneKategoriePrzychodow
        {
            get { return powiazaneKategoriePrzychodow; }
        }
        private List<KategoriaPrzychodow> powiazaneKategoriePrzychodow;

        public IEnumerable<KategoriaStalychWydatkow> PowiazaneKategorieStalychWydatkow
        {
            get { return powiazaneKategorieStalychWydatkow; }
        }
        private List<KategoriaStalychWydatkow> powiazaneKategorieStalychWydatkow;

        public IEnumerable<KategoriaStalychPrzychodow> PowiazaneKategorieStalychPrzychodow
        {
            get { return powiazaneKategorieStalychPrzychodow; }
        }
        private List<KategoriaStalychPrzychodow> powiazaneKategorieStalychPrzychodow;

        public IEnumerable<Osoba> PowiazaneOsoby
        {
            get { return powiazaneOsoby; }
        }
        private List<Osoba> powiazaneOsoby;

        /// <summary>
        /// Delegates to the presenter on every read with no caching, so the result reflects
        /// whatever the presenter knows at that moment.
        /// </summary>
        public bool czySaDanePowiazane
        {
            get { return prezenter.CzySaPowiazane(); }
        }

        /// <summary>
        /// Passes the group held by this form, so the presenter checks links for exactly the entity
        /// shown in the question.
        /// </summary>
        public bool SaPowiazaneZGrupaOsob
        {
            get { return prezenter.SaPowiazaneZGrupaOsob(GrupaOsobDoUsuniecia); }
        }
        /// <summary>
        /// Backed by the inherited Encja property. The getter's explicit cast returns null when
        /// Encja is null, but throws InvalidCastException if Encja holds an unrelated type.
        /// </summary>
        public EncjaFinanseDomoweBaza GrupaOsobDoUsuniecia
        {
            get { return (EncjaFinanseDomoweBaza)Encja; }
            set { this.Encja = value; }
        }

        public void UstawBindowania(IModel model)
        {
        }

        /// <summary>
        /// Linear scan of powiazaneKategorieWydatkow2 only, stopping at the first matching id; an
        /// empty list yields false. For example, with ids 3 and 7 stored, an argument of 7 returns
        /// true after two items.
        /// </summary>
        private bool CzyKategoriaWydatkowJestJuzWyswietlona(int idKategoriaWydatkow)
        {
            bool wynik = false;

            foreach (var item in powiazaneKategorieWydatkow2)
            {
                if (item.IdKategoriaWydatkow == idKategoriaWydatkow)
                {
                    wynik = true;
                    break;
                }
            }

            return wynik;
        }

        private bool CzyKategoriaPrzychodowJestJuzWyswietlona(int idKategoriaPrzychodow)
        {
            bool wynik = false;

            foreach (var item in powiazaneKategorieWydatkow2)
            {
                if (item.IdKategoriaWydatkow == idKategoriaPrzychodow)
                {
                    wynik = true;
                    break;
                }
            }

            return wynik;
        }
    }
}
