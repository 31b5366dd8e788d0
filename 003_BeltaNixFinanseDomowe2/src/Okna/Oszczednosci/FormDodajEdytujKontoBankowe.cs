/*
 * Edits a bank account's bank name, number and fee and, optionally, a standing order for the fee
 * with its expense category, start date and frequency, working through
 * OknoDodajKontoBankowePrezenter. Construction is split: the protected constructor builds and
 * titles the controls, and the public one checks inputs and creates the presenter, so the
 * revolving credit window can reuse the controls with a presenter of its own. Ticking the standing
 * order box, by hand or through UtworzZlecenieStale, shows or hides the three order fields, and an
 * order without a category blocks saving with a message.
 */
using System;
using System.Collections.Generic;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Adds or edits a bank account (or a sub-account of one); it can also set up the standing
    /// order that pays the account fee.
    /// </summary>
    public partial class FormDodajEdytujKontoBankowe : _BazoweOknoDodawaniaOszczednosci, IOknoDodajKontoBankoweView
    {
        private OknoDodajKontoBankowePrezenter prezenter;

        public FormDodajEdytujKontoBankowe(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOszczednoscKontoBankowe oszczednoscDoEdycji = null)
            : this(trybPracy)
        {
            // These checks run only after the chained constructor has already built the controls.
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            prezenter = new OknoDodajKontoBankowePrezenter(this, db, zalogowanyUzytkownik, oszczednoscDoEdycji);
            odswiezPrzyciskOK();
        }

        /// <summary>
        /// Builds the controls only; the window with a revolving credit adds its field and its own
        /// presenter.
        /// </summary>
        protected FormDodajEdytujKontoBankowe(TrybPracyOkna trybPracy) : base(trybPracy, true)
        {
            InitializeComponent();
            wczytywanie = true;
            Text = trybPracy == TrybPracyOkna.Edycja ? t("Edytuj konto bankowe") : trybPracy == TrybPracyOkna.DodawanieSubkonta ? t("Dodaj subkonto") : t("Dodaj konto bankowe");
            // The group box has only two texts, so a sub-account being added is labelled as a new
            // bank account.
            group_Zawartosc.Text = trybPracy == TrybPracyOkna.Edycja ? t("Zmień konto bankowe") : t("Nowe konto bankowe");
            // A sub-account being added cannot pick its own currency; the field stays editable in
            // every other mode.
            lookUpEditWaluty.Enabled = trybPracy != TrybPracyOkna.DodawanieSubkonta;
        }

        /// <summary>
        /// In the revolving credit window this field stays null, since only the public constructor
        /// sets it; that window overrides okAktywny.
        /// </summary>
        protected override bool okAktywny() => prezenter != null && prezenter.PrzyciskOKAktywny();

        /// <summary>
        /// Lets a derived window replace the add and edit titles while keeping the sub-account
        /// title, and copies the result to the group box; in edit mode ustawTytul("A", "B") puts
        /// t("B") in both places.
        /// </summary>
        protected void ustawTytul(string dodawanie, string edycja)
        {
            Text = trybPracy == TrybPracyOkna.Edycja ? t(edycja) : trybPracy == TrybPracyOkna.DodawanieSubkonta ? t("Dodaj subkonto") : t(dodawanie);
            group_Zawartosc.Text = Text;
        }

        protected override void zmianaPola(System.Windows.Forms.Control pole)
        {
            if (pole == checkEditUtworzZlecenieStale)
                ustawPolaZlecenia();
            base.zmianaPola(pole);
        }

        private void ustawPolaZlecenia()
        {
            pokazPole(lookUpEditKategoriaWydatkow, UtworzZlecenieStale);
            pokazPole(dateEditDataRozpoczeciaZlecenia, UtworzZlecenieStale);
            pokazPole(lookUpEditCzestotliwosc, UtworzZlecenieStale);
        }

        /// <summary>
        /// The category is required only when the order is to be created; otherwise the base checks
        /// decide.
        /// </summary>
        protected override string komunikatBledu =>
            UtworzZlecenieStale && KategoriaWydatkow == null ? t("Wybierz kategorię wydatków zlecenia stałego") : base.komunikatBledu;

        #region IOknoDodajKontoBankoweView

        public string NazwaBanku
        {
            get { return comboBoxEditNazwaBanku.EditValue as string; }
            set { comboBoxEditNazwaBanku.EditValue = value; }
        }
        public string NumerKonta
        {
            get { return textEditNumerKonta.EditValue as string; }
            set { textEditNumerKonta.EditValue = value; }
        }
        public decimal OplataZaProwadzenieKonta
        {
            get { return calcEditOplata.Value; }
            set { calcEditOplata.EditValue = value; }
        }
        public bool UtworzZlecenieStale
        {
            get { return checkEditUtworzZlecenieStale.Checked; }
            // Calls ustawPolaZlecenia itself, so a value set from code shows or hides the order
            // fields at once and not only through zmianaPola.
            set { checkEditUtworzZlecenieStale.Checked = value; ustawPolaZlecenia(); onChange("UtworzZlecenieStale"); }
        }
        public KategoriaWydatkow KategoriaWydatkow
        {
            get { return lookUpEditKategoriaWydatkow.EditValue as KategoriaWydatkow; }
            set { lookUpEditKategoriaWydatkow.EditValue = value; onChange("KategoriaWydatkow"); }
        }
        /// <summary>
        /// Gives -1 when no category is chosen.
        /// </summary>
        public int IdKategoriaWydatkow => KategoriaWydatkow == null ? -1 : KategoriaWydatkow.IdKategoriaWydatkow;
        public List<KategoriaWydatkow> DrzewoKategoriiWydatkow
        {
            // Returns null when the data source was never set or is not a List of
            // KategoriaWydatkow.
            get { return lookUpEditKategoriaWydatkow.Properties.DataSource as List<KategoriaWydatkow>; }
            set { lookUpEditKategoriaWydatkow.Properties.DataSource = value; }
        }
        public DateTime DataRozpoczeciaZleceniaStalego
        {
            get { return data(dateEditDataRozpoczeciaZlecenia) ?? DateTime.Now.Date; }
            set { dateEditDataRozpoczeciaZlecenia.EditValue = value; }
        }
        public Czestotliwosc Czestotliwosc
        {
            get { return wartosc<Czestotliwosc>(lookUpEditCzestotliwosc); }
            set { lookUpEditCzestotliwosc.EditValue = value; }
        }
        public Dictionary<Czestotliwosc, string> Czestotliwosci
        {
            set { ustawWartosci(lookUpEditCzestotliwosc, value); }
        }
        public vOszczednosc OszczednoscNadrzedna { get; set; }

        #endregion

        protected override void ZwolnijZasoby()
        {
            // For the revolving credit window this field is null and skipped; that window releases
            // its own presenter before calling here.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }
    }
}
