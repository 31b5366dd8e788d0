/*
 * Backs the add/edit person dialog. The constructor checks the database and the logged-in user,
 * then sets titles and field limits for the mode. It creates the presenter while the wypelnianie
 * flag mutes change events, then sets up the password fields and the OK state once. After that,
 * every editor change goes through pole_EditValueChanged, which keeps the display name, the
 * password fields and the OK button in step with the presenter. The interface properties map each
 * view value to one editor, turning blank text into null. Validation is attached as
 * SprawdzenieHandler, and ZwolnijZasoby disposes the presenter once.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using BazaDanych = DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dodawanie i edycja osoby z okna głównego: grupa i podgrupa, imię, nazwisko, nazwa wyświetlana
    /// (domyślnie składana z imienia i nazwiska), uprawnienia użytkownika i hasło, przypomnienia oraz dane
    /// kontaktowe. Wynik bierze OknoGlownePrezenter.DodajOsobe / EdytujOsobe.
    /// </summary>
    public partial class FormDodajEdytujOsobe : BazoweOknoOKCancel, IOknoDodajEdytujOsobe
    {
        /// <summary>
        /// Created in the constructor and set back to null in ZwolnijZasoby; pole_EditValueChanged
        /// checks for null, so editor events after disposal do nothing.
        /// </summary>
        private OknoDodajEdytujOsobePrezenter prezenter;
        /// <summary>
        /// Kept only to pick the error prefix in sprawdzeniePoprawnosciOsoby; the password layout
        /// goes by EdytowanaOsoba instead.
        /// </summary>
        private readonly TrybPracyOkna _trybPracy;

        /// <summary>
        /// Set while the presenter or the window itself fills the controls, so the change handlers do not
        /// recompute the name or the OK state half-way.
        /// </summary>
        private bool wypelnianie;

        /// <summary>
        /// InitializeComponent must run first because ustawKontrolki and the presenter both touch
        /// the designer controls. A null database or user throws NullReferenceException with a
        /// Polish label, before any control text is changed. edytowanaOsoba and grupaOsob are
        /// optional and are passed straight to the presenter.
        /// </summary>
        public FormDodajEdytujOsobe(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik,
            Osoba edytowanaOsoba = null, GrupaOsob grupaOsob = null)
        {
            InitializeComponent();

            if (db == null) { throw new NullReferenceException("Baza danych"); }
            if (zalogowanyUzytkownik == null) { throw new NullReferenceException("Zalogowany użytkownik"); }

            _trybPracy = trybPracy;
            // An unknown mode throws NotSupportedException here, before a presenter exists, so
            // nothing needs disposing.
            ustawKontrolki(trybPracy);

            // While the presenter is being built, prezenter is still null and the flag is set, so
            // any EditValueChanged raised by setters is ignored. The finally block clears the flag
            // even if the presenter constructor throws.
            wypelnianie = true;
            try
            {
                prezenter = new OknoDodajEdytujOsobePrezenter(this, db, zalogowanyUzytkownik, edytowanaOsoba, grupaOsob);
            }
            finally
            {
                wypelnianie = false;
            }
            // Handler work was skipped during filling, so the password fields and the OK state are
            // computed once here. ustawHasla reads EdytowanaOsoba, which this class never assigns
            // itself; it must already be set through the view property for the edit layout to
            // appear.
            ustawHasla();
            PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();

            // Assigned last, so the check only ever sees a built presenter and filled controls.
            SprawdzenieHandler = sprawdzeniePoprawnosciOsoby;
        }

        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    // Only adding renames the OK button; in edit mode it keeps its designer text.
                    Text = t("Dodaj osobę");
                    group_Zawartosc.Text = t("Nowa osoba");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj osobę");
                    group_Zawartosc.Text = t("Edycja osoby");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPagePrzypomnienia.Text = t("Przypomnienia");
            xtraTabPageDaneKontaktowe.Text = t("Dane kontaktowe");
            // Each label's own current text is passed back through t and replaced in place.
            foreach (var etykieta in etykietyPol)
                etykieta.Text = t(etykieta.Text);

            // The length limit from Program.Ustawienia applies only to the three name editors, not
            // to the contact fields or the passwords.
            textEditImie.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditNazwisko.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditNazwaWyswietlana.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
        }

        /// <summary>
        /// The password fields are open for a new person and, when editing, only after "Zmień hasło"; the old
        /// password is asked for only when an edited person changes it.
        /// </summary>
        private void ustawHasla()
        {
            // Edit mode is judged by whether a person is present, not by _trybPracy. Example: with
            // no person and ZmienHaslo true, the checkbox is hidden, the old-password box is
            // disabled and both new-password boxes are enabled; with ZmienHaslo false, all three
            // are disabled.
            bool edycja = EdytowanaOsoba != null;
            checkEditZmienHaslo.Visible = edycja;
            textEditStareHaslo.Enabled = edycja && ZmienHaslo;
            textEditHaslo1.Enabled = ZmienHaslo;
            textEditHaslo2.Enabled = ZmienHaslo;
        }

        /// <summary>
        /// Every editor of the window ends here: the display name follows the names while it is generated, and
        /// the presenter decides whether OK is enabled.
        /// </summary>
        private void pole_EditValueChanged(object sender, EventArgs e)
        {
            // Returns early during filling and before the presenter exists, so setters used by the
            // presenter cannot trigger recomputation against half-filled state.
            if (wypelnianie || prezenter == null)
                return;

            // Example: with generation on, typing in Imie replaces the display name with the
            // presenter's result; with it off, a name typed by hand stays. If the display-name
            // editor is also wired here, the nested call matches none of these branches and only
            // recomputes the OK state.
            if ((sender == textEditImie || sender == textEditNazwisko || sender == checkEditGenerujNazwe) && GenerujNazweWyswietlanaAutomatycznie)
                NazwaWyswietlana = prezenter.GenerujNazweWyswietlana();
            // Turning generation on or off also asks the presenter whether the manual display-name
            // editor should be enabled.
            if (sender == checkEditGenerujNazwe)
                KontrolkaNazwaWyswietlanaAktywna = prezenter.KontrolkaNazwaWyswietlanaAktywna();
            // Ticking "Zmień hasło" re-applies the enable rules of ustawHasla.
            if (sender == checkEditZmienHaslo)
                ustawHasla();

            // OK is recomputed after every change, whatever the sender, and only this property is
            // announced through PropertyChanged.
            PrzyciskOKAktywny = prezenter.PrzyciskOKAktywny();
            onChange(nameof(PrzyciskOKAktywny));
        }

        /// <summary>
        /// The presenter's name checks throw with the message to show; a wrong old password or two different
        /// passwords are refused here.
        /// </summary>
        private string sprawdzeniePoprawnosciOsoby()
        {
            // The prefix depends on the mode the window was opened with.
            string przedrostek = _trybPracy == TrybPracyOkna.Dodawanie
                ? t("Błąd podczas dodawania nowej osoby")
                : t("Błąd podczas edycji osoby");
            string wynik = null;

            try
            {
                // The checks run in order and the first failure wins: group, then the presenter's
                // name check (which throws), then the old password (only when editing with
                // ZmienHaslo on), then whether the two new passwords match. Example: a wrong old
                // password plus mismatched new ones reports only the old-password message.
                if (GrupaOsob == null)
                    wynik = t("Wybierz grupę osób");
                else
                {
                    prezenter.SprawdzNazweOsoby(this);
                    if (EdytowanaOsoba != null && ZmienHaslo && !prezenter.CzyStareHasloJestPoprawne(StareHaslo, EdytowanaOsoba.IdOsoba))
                        wynik = t("Podane stare hasło jest niepoprawne");
                    else if (ZmienHaslo && !prezenter.CzyPodaneHaslaSaTakieSame(Haslo1, Haslo2))
                        wynik = t("Podane hasła nie są takie same");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including those from the presenter's name check, becomes the
                // detail line after passing through t.
                wynik = t(ex.Message);
            }

            // Returns null when valid, and also when the detail is empty. Otherwise it joins the
            // prefix and the detail with a blank line and full stops, e.g. prefix + ".\n\n" +
            // "Wybierz grupę osób" + ".".
            return string.IsNullOrEmpty(wynik) ? null : string.Format("{0}.\n\n{1}.", przedrostek, wynik);
        }

        protected override void ZwolnijZasoby()
        {
            // The null check makes a second call harmless. The presenter is disposed before the
            // base releases its own resources.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// In this class it is raised only for PrzyciskOKAktywny.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        private void onChange(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #region Metody i właściwości interfejsu

        /// <summary>
        /// Left empty: values move through the properties below rather than data bindings.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }

        /// <summary>
        /// Returns null when EditValue is null, is not a string, or is only whitespace; otherwise
        /// returns the trimmed text, e.g. "  Jan " gives "Jan".
        /// </summary>
        private static string tekst(BaseEdit edytor)
        {
            var s = edytor.EditValue as string;
            return string.IsNullOrWhiteSpace(s) ? null : s.Trim();
        }

        /// <summary>
        /// Only a boxed DateTime counts; null or any other value gives null.
        /// </summary>
        private static DateTime? data(DateEdit edytor)
        {
            return edytor.EditValue is DateTime d ? d : (DateTime?)null;
        }

        /// <summary>
        /// The name getters trim and turn blanks into null, while the setters store the value
        /// exactly as given.
        /// </summary>
        public string Imie { get { return tekst(textEditImie); } set { textEditImie.EditValue = value; } }
        public string Nazwisko { get { return tekst(textEditNazwisko); } set { textEditNazwisko.EditValue = value; } }
        public string NazwaWyswietlana { get { return tekst(textEditNazwaWyswietlana); } set { textEditNazwaWyswietlana.EditValue = value; } }

        public bool GenerujNazweWyswietlanaAutomatycznie
        {
            get { return checkEditGenerujNazwe.Checked; }
            set { checkEditGenerujNazwe.Checked = value; }
        }

        public bool KontrolkaNazwaWyswietlanaAktywna
        {
            get { return textEditNazwaWyswietlana.Enabled; }
            set { textEditNazwaWyswietlana.Enabled = value; }
        }

        /// <summary>
        /// The getter gives null unless the data source is exactly a List&lt;GrupaOsob&gt;.
        /// </summary>
        public List<GrupaOsob> DostepneGrupyOsob
        {
            get { return lookUpEditGrupa.Properties.DataSource as List<GrupaOsob>; }
            set { lookUpEditGrupa.Properties.DataSource = value; }
        }

        /// <summary>
        /// Null when nothing is selected or EditValue holds another type, which makes validation
        /// ask the user to choose a group.
        /// </summary>
        public GrupaOsob GrupaOsob
        {
            get { return lookUpEditGrupa.EditValue as GrupaOsob; }
            set { lookUpEditGrupa.EditValue = value; }
        }

        public string Podgrupa { get { return tekst(comboBoxEditPodgrupa); } set { comboBoxEditPodgrupa.EditValue = value; } }

        /// <summary>
        /// Write-only. Each assignment clears the drop-down first, so null leaves it empty; the
        /// typed Podgrupa value is read separately.
        /// </summary>
        public string[] DostepnePodgrupy
        {
            set
            {
                comboBoxEditPodgrupa.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditPodgrupa.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Unlike the tekst-based fields, passwords are never trimmed and come back as an empty
        /// string instead of null, so leading or trailing spaces count when the two entries are
        /// compared.
        /// </summary>
        public string Haslo1 { get { return textEditHaslo1.EditValue as string ?? string.Empty; } set { textEditHaslo1.EditValue = value; } }
        public string Haslo2 { get { return textEditHaslo2.EditValue as string ?? string.Empty; } set { textEditHaslo2.EditValue = value; } }
        public string StareHaslo { get { return textEditStareHaslo.EditValue as string ?? string.Empty; } set { textEditStareHaslo.EditValue = value; } }
        /// <summary>
        /// SilaHasla and Zdjecie are plain stored values with no control behind them in this class.
        /// </summary>
        public int SilaHasla { get; set; }

        public bool ZmienHaslo
        {
            get { return checkEditZmienHaslo.Checked; }
            set { checkEditZmienHaslo.Checked = value; }
        }

        public bool PamietajHaslo
        {
            get { return checkEditPamietajHaslo.Checked; }
            set { checkEditPamietajHaslo.Checked = value; }
        }

        public Image Zdjecie { get; set; }

        /// <summary>
        /// Backed directly by the checkbox, so a value set here appears on screen at once.
        /// </summary>
        public bool MaUprawnieniaUzytkownika
        {
            get { return checkEditUzytkownik.Checked; }
            set { checkEditUzytkownik.Checked = value; }
        }

        /// <summary>
        /// Write-only; it only enables or disables the checkbox, and the checked state is set
        /// through MaUprawnieniaUzytkownika.
        /// </summary>
        public bool MoznaZmienicFlageMaUprawnieniaUzytkownika { set { checkEditUzytkownik.Enabled = value; } }

        /// <summary>
        /// Decides the edit behaviour in ustawHasla and in validation, where its IdOsoba is used to
        /// check the old password.
        /// </summary>
        public Osoba EdytowanaOsoba { get; set; }

        /// <summary>
        /// The button's Enabled state is the only storage, so the getter reflects whatever was set
        /// last.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get { return btn_OK.Enabled; }
            set { btn_OK.Enabled = value; }
        }

        /// <summary>
        /// Birthday and name-day dates come back as null when the editor holds no DateTime,
        /// independent of their reminder checkboxes.
        /// </summary>
        public bool PrzypominajOUrodzinach { get { return checkEditUrodziny.Checked; } set { checkEditUrodziny.Checked = value; } }
        public DateTime? DataUrodzin { get { return data(dateEditUrodziny); } set { dateEditUrodziny.EditValue = value; } }
        public bool PrzypominajOImieninach { get { return checkEditImieniny.Checked; } set { checkEditImieniny.Checked = value; } }
        public DateTime? DataImienin { get { return data(dateEditImieniny); } set { dateEditImieniny.EditValue = value; } }

        /// <summary>
        /// Reminders 1 to 4 use indexes 0 to 3 of the editor arrays, and each reminder's check,
        /// date and text share one index.
        /// </summary>
        public bool PokazujDodatkowePrzypomnienie1 { get { return checkEditPrzypomnienie[0].Checked; } set { checkEditPrzypomnienie[0].Checked = value; } }
        public DateTime? Przypomnienie1Data { get { return data(dateEditPrzypomnienie[0]); } set { dateEditPrzypomnienie[0].EditValue = value; } }
        public string Przypomnienie1Tresc { get { return tekst(textEditPrzypomnienie[0]); } set { textEditPrzypomnienie[0].EditValue = value; } }
        public bool PokazujDodatkowePrzypomnienie2 { get { return checkEditPrzypomnienie[1].Checked; } set { checkEditPrzypomnienie[1].Checked = value; } }
        public DateTime? Przypomnienie2Data { get { return data(dateEditPrzypomnienie[1]); } set { dateEditPrzypomnienie[1].EditValue = value; } }
        public string Przypomnienie2Tresc { get { return tekst(textEditPrzypomnienie[1]); } set { textEditPrzypomnienie[1].EditValue = value; } }
        public bool PokazujDodatkowePrzypomnienie3 { get { return checkEditPrzypomnienie[2].Checked; } set { checkEditPrzypomnienie[2].Checked = value; } }
        public DateTime? Przypomnienie3Data { get { return data(dateEditPrzypomnienie[2]); } set { dateEditPrzypomnienie[2].EditValue = value; } }
        public string Przypomnienie3Tresc { get { return tekst(textEditPrzypomnienie[2]); } set { textEditPrzypomnienie[2].EditValue = value; } }
        public bool PokazujDodatkowePrzypomnienie4 { get { return checkEditPrzypomnienie[3].Checked; } set { checkEditPrzypomnienie[3].Checked = value; } }
        public DateTime? Przypomnienie4Data { get { return data(dateEditPrzypomnienie[3]); } set { dateEditPrzypomnienie[3].EditValue = value; } }
        public string Przypomnienie4Tresc { get { return tekst(textEditPrzypomnienie[3]); } set { textEditPrzypomnienie[3].EditValue = value; } }

        /// <summary>
        /// Each contact field is looked up by its own property name through nameof, so renaming a
        /// property needs a matching key in polaKontaktowe. Values are trimmed, and blanks come
        /// back as null.
        /// </summary>
        public string Zawod { get { return tekst(polaKontaktowe[nameof(Zawod)]); } set { polaKontaktowe[nameof(Zawod)].EditValue = value; } }
        public string NIP { get { return tekst(polaKontaktowe[nameof(NIP)]); } set { polaKontaktowe[nameof(NIP)].EditValue = value; } }
        public string REGON { get { return tekst(polaKontaktowe[nameof(REGON)]); } set { polaKontaktowe[nameof(REGON)].EditValue = value; } }
        public string Bank { get { return tekst(polaKontaktowe[nameof(Bank)]); } set { polaKontaktowe[nameof(Bank)].EditValue = value; } }
        public string NrKonta { get { return tekst(polaKontaktowe[nameof(NrKonta)]); } set { polaKontaktowe[nameof(NrKonta)].EditValue = value; } }
        public string Ulica1 { get { return tekst(polaKontaktowe[nameof(Ulica1)]); } set { polaKontaktowe[nameof(Ulica1)].EditValue = value; } }
        public string NrDomu1 { get { return tekst(polaKontaktowe[nameof(NrDomu1)]); } set { polaKontaktowe[nameof(NrDomu1)].EditValue = value; } }
        public string NrLokalu1 { get { return tekst(polaKontaktowe[nameof(NrLokalu1)]); } set { polaKontaktowe[nameof(NrLokalu1)].EditValue = value; } }
        public string KodPocztowy1 { get { return tekst(polaKontaktowe[nameof(KodPocztowy1)]); } set { polaKontaktowe[nameof(KodPocztowy1)].EditValue = value; } }
        public string Miejscowosc1 { get { return tekst(polaKontaktowe[nameof(Miejscowosc1)]); } set { polaKontaktowe[nameof(Miejscowosc1)].EditValue = value; } }
        public string Gmina1 { get { return tekst(polaKontaktowe[nameof(Gmina1)]); } set { polaKontaktowe[nameof(Gmina1)].EditValue = value; } }
        public string Powiat1 { get { return tekst(polaKontaktowe[nameof(Powiat1)]); } set { polaKontaktowe[nameof(Powiat1)].EditValue = value; } }
        public string Wojewodztwo1 { get { return tekst(polaKontaktowe[nameof(Wojewodztwo1)]); } set { polaKontaktowe[nameof(Wojewodztwo1)].EditValue = value; } }
        public string Kraj1 { get { return tekst(polaKontaktowe[nameof(Kraj1)]); } set { polaKontaktowe[nameof(Kraj1)].EditValue = value; } }
        public string Telefon11 { get { return tekst(polaKontaktowe[nameof(Telefon11)]); } set { polaKontaktowe[nameof(Telefon11)].EditValue = value; } }
        public string Telefon1Wewnetrzny1 { get { return tekst(polaKontaktowe[nameof(Telefon1Wewnetrzny1)]); } set { polaKontaktowe[nameof(Telefon1Wewnetrzny1)].EditValue = value; } }
        public string Telefon21 { get { return tekst(polaKontaktowe[nameof(Telefon21)]); } set { polaKontaktowe[nameof(Telefon21)].EditValue = value; } }
        public string Telefon2Wewnetrzny1 { get { return tekst(polaKontaktowe[nameof(Telefon2Wewnetrzny1)]); } set { polaKontaktowe[nameof(Telefon2Wewnetrzny1)].EditValue = value; } }
        public string FAX11 { get { return tekst(polaKontaktowe[nameof(FAX11)]); } set { polaKontaktowe[nameof(FAX11)].EditValue = value; } }
        public string FAX21 { get { return tekst(polaKontaktowe[nameof(FAX21)]); } set { polaKontaktowe[nameof(FAX21)].EditValue = value; } }
        public string Email1 { get { return tekst(polaKontaktowe[nameof(Email1)]); } set { polaKontaktowe[nameof(Email1)].EditValue = value; } }
        public string StronaWWW1 { get { return tekst(polaKontaktowe[nameof(StronaWWW1)]); } set { polaKontaktowe[nameof(StronaWWW1)].EditValue = value; } }
        public string NazwaFirmy { get { return tekst(polaKontaktowe[nameof(NazwaFirmy)]); } set { polaKontaktowe[nameof(NazwaFirmy)].EditValue = value; } }
        public string Stanowisko { get { return tekst(polaKontaktowe[nameof(Stanowisko)]); } set { polaKontaktowe[nameof(Stanowisko)].EditValue = value; } }
        public string Ulica2 { get { return tekst(polaKontaktowe[nameof(Ulica2)]); } set { polaKontaktowe[nameof(Ulica2)].EditValue = value; } }
        public string NrDomu2 { get { return tekst(polaKontaktowe[nameof(NrDomu2)]); } set { polaKontaktowe[nameof(NrDomu2)].EditValue = value; } }
        public string NrLokalu2 { get { return tekst(polaKontaktowe[nameof(NrLokalu2)]); } set { polaKontaktowe[nameof(NrLokalu2)].EditValue = value; } }
        public string KodPocztowy2 { get { return tekst(polaKontaktowe[nameof(KodPocztowy2)]); } set { polaKontaktowe[nameof(KodPocztowy2)].EditValue = value; } }
        public string Miejscowosc2 { get { return tekst(polaKontaktowe[nameof(Miejscowosc2)]); } set { polaKontaktowe[nameof(Miejscowosc2)].EditValue = value; } }
        public string Gmina2 { get { return tekst(polaKontaktowe[nameof(Gmina2)]); } set { polaKontaktowe[nameof(Gmina2)].EditValue = value; } }
        public string Powiat2 { get { return tekst(polaKontaktowe[nameof(Powiat2)]); } set { polaKontaktowe[nameof(Powiat2)].EditValue = value; } }
        public string Wojewodztwo2 { get { return tekst(polaKontaktowe[nameof(Wojewodztwo2)]); } set { polaKontaktowe[nameof(Wojewodztwo2)].EditValue = value; } }
        public string Kraj2 { get { return tekst(polaKontaktowe[nameof(Kraj2)]); } set { polaKontaktowe[nameof(Kraj2)].EditValue = value; } }
        public string Telefon12 { get { return tekst(polaKontaktowe[nameof(Telefon12)]); } set { polaKontaktowe[nameof(Telefon12)].EditValue = value; } }
        public string Telefon1Wewnetrzny2 { get { return tekst(polaKontaktowe[nameof(Telefon1Wewnetrzny2)]); } set { polaKontaktowe[nameof(Telefon1Wewnetrzny2)].EditValue = value; } }
        public string Telefon22 { get { return tekst(polaKontaktowe[nameof(Telefon22)]); } set { polaKontaktowe[nameof(Telefon22)].EditValue = value; } }
        public string Telefon2Wewnetrzny2 { get { return tekst(polaKontaktowe[nameof(Telefon2Wewnetrzny2)]); } set { polaKontaktowe[nameof(Telefon2Wewnetrzny2)].EditValue = value; } }
        public string FAX12 { get { return tekst(polaKontaktowe[nameof(FAX12)]); } set { polaKontaktowe[nameof(FAX12)].EditValue = value; } }
        public string FAX22 { get { return tekst(polaKontaktowe[nameof(FAX22)]); } set { polaKontaktowe[nameof(FAX22)].EditValue = value; } }
        public string Email2 { get { return tekst(polaKontaktowe[nameof(Email2)]); } set { polaKontaktowe[nameof(Email2)].EditValue = value; } }
        public string StronaWWW2 { get { return tekst(polaKontaktowe[nameof(StronaWWW2)]); } set { polaKontaktowe[nameof(StronaWWW2)].EditValue = value; } }

        #endregion Metody i właściwości interfejsu
    }
}
