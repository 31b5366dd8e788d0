/*
 * Runs a dialog for a single expense place and serves as the passive view of an
 * OknoDodajMiejsceWydatkuPrezenter. A constructor creates the controls and sets the captions for
 * add or edit mode. It then passes itself to a new presenter, which moves the place's data in and
 * out through the view properties. Only edits to the name box are wired to kontrolkaZmieniona,
 * which asks the presenter whether OK may be enabled. SprawdzeniePoprawnoscMiejsca supplies error
 * text when the name is blank.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie, edycja miejsca wydatku (prezenter OknoDodajMiejsceWydatkuPrezenter); wynik zapisuje prezenter
    /// okna, które je otworzyło. Pola adresu, kontaktu i konta są na oknie, pozostałe dane miejsca przechodzi
    /// przez okno bez zmian.
    /// </summary>
    public partial class FormDodajEdytujMiejsceWydatku : BazoweOknoOKCancel, IOknoDodajEdytujMiejsceWydatkuView
    {
        /// <summary>
        /// Stays null until the presenter's constructor returns and is reset to null by
        /// ZwolnijZasoby. Code that uses it checks for null, because the name box's change event
        /// can fire in either state.
        /// </summary>
        private OknoDodajMiejsceWydatkuPrezenter prezenter;

        /// <summary>
        /// Nowe miejsce, sprawdzane tylko wobec podanej listy miejsc (okno wydatku, przychodu)
        /// </summary>
        public FormDodajEdytujMiejsceWydatku(TrybPracyOkna trybPracy, IList<MiejsceWydatku> dostepneMiejsca)
        {
            // Must come before ustawKontrolki and the presenter, since both use the label and
            // text-box fields created here.
            InitializeComponent();
            ustawKontrolki(trybPracy);
            // Created after the captions and DataDodania are set, so whatever the presenter loads
            // or assigns takes precedence. The list reaches only the presenter, never
            // DostepneMiejsca.
            prezenter = new OknoDodajMiejsceWydatkuPrezenter(this, dostepneMiejsca);
            // The handler reads NazwaMiejsca at call time, so it always checks the current trimmed
            // name.
            SprawdzenieHandler = SprawdzeniePoprawnoscMiejsca;
        }

        /// <summary>
        /// Dodawanie (edytowaneMiejsce == null) albo edycja miejsca z zakładki miejsc
        /// </summary>
        public FormDodajEdytujMiejsceWydatku(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, MiejsceWydatku edytowaneMiejsce = null)
        {
            InitializeComponent();
            ustawKontrolki(trybPracy);
            // db and the logged-in user go straight to the presenter; the form keeps neither.
            prezenter = new OknoDodajMiejsceWydatkuPrezenter(this, db, zalogowanyUzytkownik, edytowaneMiejsce);
            SprawdzenieHandler = SprawdzeniePoprawnoscMiejsca;
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            // Any mode other than Edycja is treated as adding. In edit mode btn_OK keeps its
            // existing caption, and only adding changes it to "Dodaj".
            if (trybPracy == TrybPracyOkna.Edycja)
            {
                Text = t("Edytuj miejsce wydatku");
                group_Zawartosc.Text = t("Edycja miejsca wydatku");
            }
            else
            {
                Text = t("Dodaj miejsce wydatku");
                group_Zawartosc.Text = t("Nowe miejsce wydatku");
                btn_OK.Text = t("Dodaj");
            }

            // The colon is added after translation, so the keys passed to t() have no trailing
            // punctuation.
            labelNazwaMiejsca.Text = $"{t("Nazwa")}:";
            labelUlica1.Text = $"{t("Ulica")}:";
            labelNrDomu1.Text = $"{t("Nr domu")}:";
            labelNrLokalu1.Text = $"{t("Nr lokalu")}:";
            labelKodPocztowy1.Text = $"{t("Kod pocztowy")}:";
            labelMiejscowosc1.Text = $"{t("Miejscowość")}:";
            labelKraj1.Text = $"{t("Kraj")}:";
            labelTelefon11.Text = $"{t("Telefon")}:";
            labelEmail1.Text = $"{t("E-mail")}:";
            labelStronaWWW1.Text = $"{t("Strona WWW")}:";
            labelNIP1.Text = $"{t("NIP")}:";
            labelNrKonta1.Text = $"{t("Nr konta")}:";
            labelKomentarz1.Text = $"{t("Komentarz")}:";
            // Records the moment the form was built, not the moment OK is pressed. A date the
            // presenter assigns later replaces it.
            DataDodania = DateTime.Now;
        }

        private void kontrolkaZmieniona(object sender, EventArgs e)
        {
            // textEditNazwaMiejsca.EditValueChanged is wired here. If the presenter fills the name
            // while its own constructor is still running, prezenter is null and the call is
            // skipped. Edits to other boxes never reach this method, so they do not change the OK
            // state.
            if (prezenter != null)
                PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
        }

        private string SprawdzeniePoprawnoscMiejsca()
        {
            // Depends on the NazwaMiejsca getter. Blank or whitespace text reads as null and
            // yields the error text. " Sklep " reads as "Sklep" and yields string.Empty, meaning
            // valid.
            return string.IsNullOrWhiteSpace(NazwaMiejsca)
                ? $"{t("Błąd podczas zapisu miejsca wydatku")}.\n\n{t("Nazwa miejsca nie jest podana")}."
                : string.Empty;
        }

        protected override void ZwolnijZasoby()
        {
            if (prezenter != null)
            {
                // Setting prezenter to null keeps later name edits from calling a disposed
                // presenter, and it stops a second ZwolnijZasoby from disposing it again. The base
                // cleanup runs last.
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        #region IOknoDodajEdytujMiejsceWydatkuView

        /// <summary>
        /// Never set by this class; the list from the first constructor goes only to the presenter.
        /// </summary>
        public IList<MiejsceWydatku> DostepneMiejsca { get; set; }

        public DateTime DataDodania { get; set; }
        public string NazwaMiejsca
        {
            // Every property backed by a text box reads this way. Blank or whitespace-only text
            // gives null, and other text is trimmed, so " 7 " gives "7". The setter stores
            // EditValue as given, and null empties the box.
            get { return string.IsNullOrWhiteSpace(textEditNazwaMiejsca.Text) ? null : textEditNazwaMiejsca.Text.Trim(); }
            set { textEditNazwaMiejsca.EditValue = value; }
        }
        public string Ulica1
        {
            get { return string.IsNullOrWhiteSpace(textEditUlica1.Text) ? null : textEditUlica1.Text.Trim(); }
            set { textEditUlica1.EditValue = value; }
        }
        public string NrDomu1
        {
            get { return string.IsNullOrWhiteSpace(textEditNrDomu1.Text) ? null : textEditNrDomu1.Text.Trim(); }
            set { textEditNrDomu1.EditValue = value; }
        }
        public string NrLokalu1
        {
            get { return string.IsNullOrWhiteSpace(textEditNrLokalu1.Text) ? null : textEditNrLokalu1.Text.Trim(); }
            set { textEditNrLokalu1.EditValue = value; }
        }
        public string KodPocztowy1
        {
            get { return string.IsNullOrWhiteSpace(textEditKodPocztowy1.Text) ? null : textEditKodPocztowy1.Text.Trim(); }
            set { textEditKodPocztowy1.EditValue = value; }
        }
        public string Miejscowosc1
        {
            get { return string.IsNullOrWhiteSpace(textEditMiejscowosc1.Text) ? null : textEditMiejscowosc1.Text.Trim(); }
            set { textEditMiejscowosc1.EditValue = value; }
        }
        /// <summary>
        /// Auto-properties such as this have no control behind them, so they skip the null-and-trim
        /// step and return exactly the last stored value.
        /// </summary>
        public string Gmina1 { get; set; }
        public string Powiat1 { get; set; }
        public string Wojewodztwo1 { get; set; }
        public string Kraj1
        {
            get { return string.IsNullOrWhiteSpace(textEditKraj1.Text) ? null : textEditKraj1.Text.Trim(); }
            set { textEditKraj1.EditValue = value; }
        }
        public string Telefon11
        {
            get { return string.IsNullOrWhiteSpace(textEditTelefon11.Text) ? null : textEditTelefon11.Text.Trim(); }
            set { textEditTelefon11.EditValue = value; }
        }
        public string Telefon1Wewnetrzny1 { get; set; }
        public string Telefon21 { get; set; }
        public string Telefon2Wewnetrzny1 { get; set; }
        public string FAX11 { get; set; }
        public string FAX21 { get; set; }
        public string Bank1 { get; set; }
        public string NrKonta1
        {
            get { return string.IsNullOrWhiteSpace(textEditNrKonta1.Text) ? null : textEditNrKonta1.Text.Trim(); }
            set { textEditNrKonta1.EditValue = value; }
        }
        public string NIP1
        {
            get { return string.IsNullOrWhiteSpace(textEditNIP1.Text) ? null : textEditNIP1.Text.Trim(); }
            set { textEditNIP1.EditValue = value; }
        }
        public string REGON1 { get; set; }
        public string Email1
        {
            get { return string.IsNullOrWhiteSpace(textEditEmail1.Text) ? null : textEditEmail1.Text.Trim(); }
            set { textEditEmail1.EditValue = value; }
        }
        public string StronaWWW1
        {
            get { return string.IsNullOrWhiteSpace(textEditStronaWWW1.Text) ? null : textEditStronaWWW1.Text.Trim(); }
            set { textEditStronaWWW1.EditValue = value; }
        }
        public string Komentarz1
        {
            get { return string.IsNullOrWhiteSpace(textEditKomentarz1.Text) ? null : textEditKomentarz1.Text.Trim(); }
            set { textEditKomentarz1.EditValue = value; }
        }
        public string Ulica2 { get; set; }
        public string NrDomu2 { get; set; }
        public string NrLokalu2 { get; set; }
        public string KodPocztowy2 { get; set; }
        public string Miejscowosc2 { get; set; }
        public string Gmina2 { get; set; }
        public string Powiat2 { get; set; }
        public string Wojewodztwo2 { get; set; }
        public string Kraj2 { get; set; }
        public string Telefon12 { get; set; }
        public string Telefon1Wewnetrzny2 { get; set; }
        public string Telefon22 { get; set; }
        public string Telefon2Wewnetrzny2 { get; set; }
        public string FAX12 { get; set; }
        public string FAX22 { get; set; }
        public string Email2 { get; set; }
        public string StronaWWW2 { get; set; }
        public string KolumnaString1 { get; set; }
        public string KolumnaString2 { get; set; }
        public string KolumnaString3 { get; set; }
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }
        public string KolumnaString9 { get; set; }
        public string KolumnaString10 { get; set; }
        /// <summary>
        /// Nullable decimals, so an unset column stays null rather than becoming zero.
        /// </summary>
        public decimal? KolumnaFloat1 { get; set; }
        public decimal? KolumnaFloat2 { get; set; }
        public decimal? KolumnaFloat3 { get; set; }
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }
        public decimal? KolumnaFloat9 { get; set; }
        public decimal? KolumnaFloat10 { get; set; }

        /// <summary>
        /// Ignores its model argument and only recomputes the OK button state. This has no effect
        /// until prezenter is assigned.
        /// </summary>
        public void UstawBindowania(IModel model = null)
        {
            kontrolkaZmieniona(this, EventArgs.Empty);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The getter reads btn_OK.Enabled, so no separate field can drift from what the button
        /// shows.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set
            {
                // PropertyChanged fires only when the state actually flips. For example, if the
                // button is disabled and the presenter returns false, nothing happens; if it
                // returns true, the button is enabled and a single event fires.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrzyciskOKAktywny)));
                }
            }
        }

        #endregion
    }
}
