/*
 * Drives the add/edit property insurance dialog as the view for a presenter, which receives this
 * form in its constructor. The constructors validate dependencies, create the presenter, subscribe
 * to the form's own PropertyChanged and then set captions, length limits and size. Property
 * setters raise PropertyChanged through onChange. The form's handler reacts to every change except
 * PrzyciskOKAktywny by asking the presenter again whether OK may be enabled. Validation runs in
 * two layers. SprawdzeniePoprawnosciUbezpieczenia returns the first error message or null, and
 * SprawdzPoprawnoscDanychWKontrolkach marks the offending editors with the error provider.
 */
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujNieruchomoscUbezpieczenie : BazoweOknoOKCancel, IOknoDodajEdytujNieruchomoscUbezpieczenieView
    {
        #region POLA PRYWATNE

        /// <summary>
        /// Set by the public constructors and cleared in ZwolnijZasoby; members that use it
        /// tolerate null and treat it as "OK disabled".
        /// </summary>
        private OknoDodajNieruchomoscUbezpieczeniePrezenter prezenter;
        private TrybPracyOkna trybPracy;

        #endregion

        #region KONSTRUKTORY

        /// <summary>
        /// Konstruktor prywatny wywoływany przez pozostałe konstruktory
        /// </summary>
        /// <param name="trybPracy">Tryb pracy</param>
        /// <param name="db">BazaDanych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        private FormDodajEdytujNieruchomoscUbezpieczenie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // Controls must exist before the argument checks and any later code that touches them.
            InitializeComponent();

            if (db == null)
            {
                throw new NullReferenceException("BazaDanych");
            }

            if (zalogowanyUzytkownik == null)
            {
                throw new NullReferenceException("Zalogowany użytkownik");
            }

            if (zarzadzanieZalacznikami == null)
            {
                throw new NullReferenceException("ZarzadzanieZalacznikami");
            }

            this.trybPracy = trybPracy;
            // Registers the message-returning validation as SprawdzenieHandler; a null result
            // means the data is acceptable.
            SprawdzenieHandler = SprawdzeniePoprawnosciUbezpieczenia;
        }

        /// <summary>
        /// Konstruktor generujący okno do dodawania lub edycji ubezpieczeń dla nieruchomości
        /// </summary>
        /// <param name="db">BazaDanych</param>
        /// <param name="ubezpieczenie">Null podczas dodawania nowego ubezpieczenia</param>
        public FormDodajEdytujNieruchomoscUbezpieczenie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nierychomosc, IList<vWydatek> wszystkieWydatki,
            ZarzadzanieZalacznikami zarzadzanieZalacznikami, vNieruchomoscUbezpieczenie ubezpieczenie = null) :
            this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // The insurance argument is null when adding; the presenter gets this form as its view
            // together with the property and the full list of expenses.
            prezenter = new OknoDodajNieruchomoscUbezpieczeniePrezenter(this, db, zalogowanyUzytkownik, nierychomosc, wszystkieWydatki, ubezpieczenie);
            // Subscribed only after the presenter is assigned, so the handler's query has a
            // presenter to ask.
            PropertyChanged += FormDodajEdytujNieruchomoscUbezpieczenie_PropertyChanged;
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// Konstruktor generujący okno ubezpieczenia dla nieruchomości powiązanego z podanym wydatkiem
        /// </summary>
        /// <param name="db">BazaDanych</param>
        /// <param name="wydatekDoUbezpieczenia">Wydatek powiązany z ubezpieczeniem</param>
        public FormDodajEdytujNieruchomoscUbezpieczenie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki,
            ZarzadzanieZalacznikami zarzadzanieZalacznikami, vWydatek wydatekDoUbezpieczenia) :
            this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // This variant seeds the presenter with an expense instead of an existing insurance.
            prezenter = new OknoDodajNieruchomoscUbezpieczeniePrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, wydatekDoUbezpieczenia);
            PropertyChanged += FormDodajEdytujNieruchomoscUbezpieczenie_PropertyChanged;
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// Sets the title and group caption by mode, then translates every caption through t. Any
        /// mode other than adding or editing throws NotSupportedException.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = "Dodaj nowe ubezpieczenie";

                    group_Zawartosc.Text = "Nowe ubezpieczenie";
                    break;
                case TrybPracyOkna.Edycja:
                    Text = "Edytuj ubezpieczenie";

                    group_Zawartosc.Text = "Zmień ubezpieczenie";
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            labelControl4.Text = $"{t("Ubezpieczyciel")}:";
            labelControl1.Text = $"{t("Numer polisy")}:";
            labelControl5.Text = $"{t("Zakres ubezpieczenia")}:";
            labelControl8.Text = $"{t("Ważne od")}:";
            labelControl6.Text = $"{t("Ważne do")}:";
            labelControl3.Text = $"{t("Wydatek")}:";
            labelControl7.Text = $"{t("Komentarz")}:";
            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z ubezpieczeniem")}]";
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            // The lookup shows the expense's NazwaWydatku as its text, while the popup columns
            // show the other fields.
            wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);
            gridColumnZakresUbezpieczenia.Caption = t("Zakres ubezpieczenia");
            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            informujGdyUbezpieczenieSieKonczyCheckEdit.Text = t("Powiadom gdy ubezpieczenie będzie zbliżać się do końca");
            labelControl9.Text = t("Miesiąc przed końcem ważności ubezpieczenia program przypomina komunikatami o zbliżającym się końcu.");

            // The insurer combo is limited by the comment length, the policy number by the name
            // length, and the coverage memo gets ten times the comment limit. A comment limit of
            // 200 would give the memo 2000 characters.
            ubezpieczycielComboBoxEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            textEditNrPolisy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            memoEditZakresUbezpieczenia.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 10;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // The window grows in proportion to how far the font size is from 8.25, and Abs means
            // smaller fonts also enlarge it. At size 9.75 the difference is 1.5, giving +30 width
            // and +19 height (19.5 truncated).
            int szerokoscOkna = (int)(Math.Abs(this.Font.Size - 8.25) * 20);
            int wysokoscOkna = (int)(Math.Abs(this.Font.Size - 8.25) * 13);
            this.Size = new System.Drawing.Size(this.Width + szerokoscOkna, this.Height + wysokoscOkna);
        }

        #endregion

        #region PROPERTIES PUBLICZNE - IMPLEMENTACJA IOknoDodajEdytujNieruchomoscUbezpieczenieView

        public Nieruchomosc Nieruchomosc { get; set; }

        /// <summary>
        /// Dereferences Nieruchomosc without a check, so the property must be set before this is
        /// read.
        /// </summary>
        public int IdNieruchomosc => Nieruchomosc.IdNieruchomosc;

        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Returns -1 when no person is assigned.
        /// </summary>
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;

        public bool PrzyciskOKAktywny
        {
            get
            {
                // Before the presenter exists, or after it is released, this reports false.
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }
            set
            {
                // Setting and notifying only on a real change keeps the PropertyChanged handler
                // from looping.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        public bool WykluczZAnaliz { get; set; }

        public bool UbezpieczeniePlanowane { get; set; }

        public string Ubezpieczyciel
        {
            get
            {
                // Any non-string value, including null, reads as null.
                return ubezpieczycielComboBoxEdit.EditValue as string;
            }
            set
            {
                ubezpieczycielComboBoxEdit.EditValue = value;
                onChange(nameof(Ubezpieczyciel));
            }
        }

        public List<string> DostepniUbezpieczyciele
        {
            set
            {
                // The list is replaced each time; null leaves the combo with no items.
                ubezpieczycielComboBoxEdit.Properties.Items.Clear();
                if (value != null)
                {
                    ubezpieczycielComboBoxEdit.Properties.Items.AddRange(value);
                }
            }
        }

        public string NumerPolisy
        {
            get
            {
                return textEditNrPolisy.EditValue as string;
            }
            set
            {
                textEditNrPolisy.EditValue = value;
                onChange(nameof(NumerPolisy));
            }
        }

        public string ZakresUbezpieczenia
        {
            get
            {
                return memoEditZakresUbezpieczenia.EditValue as string;
            }
            set
            {
                memoEditZakresUbezpieczenia.EditValue = value;
                onChange(nameof(ZakresUbezpieczenia));
            }
        }

        public List<string> DostepneZakresyUbezpieczen
        {
            set
            {
                // Each name is wrapped in a MiejsceWydatku so the grid column bound to Nazwa can
                // show it. For example, two names give two rows and a visible lookup, while null
                // or an empty list hides the lookup.
                List<MiejsceWydatku> dostepneZakresyUbezpieczen = value == null ? new List<MiejsceWydatku>() : value.Select(s => { MiejsceWydatku m = new MiejsceWydatku(); m.Nazwa = s; return m; }).ToList();
                gridLookUpEditZakresyUbezpieczen.Properties.DataSource = dostepneZakresyUbezpieczen;
                gridLookUpEditZakresyUbezpieczen.Visible = dostepneZakresyUbezpieczen.Any();
            }
        }

        public DateTime? DataOd
        {
            get
            {
                if (dateEditDataOd.EditValue == null)
                {
                    return null;
                }
                else
                {
                    // Keeps only year, month and day, so a value picked with a time of 14:30 comes
                    // back at midnight of the same day.
                    return new DateTime(dateEditDataOd.DateTime.Year, dateEditDataOd.DateTime.Month, dateEditDataOd.DateTime.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
                }
            }
            set
            {
                // Raising the change also drives the OK-button refresh through the PropertyChanged
                // handler.
                dateEditDataOd.EditValue = value;
                onChange(nameof(DataOd));
            }
        }

        public DateTime? DataDo
        {
            get
            {
                if (dateEditDataDo.EditValue == null)
                {
                    return null;
                }
                else
                {
                    return new DateTime(dateEditDataDo.DateTime.Year, dateEditDataDo.DateTime.Month, dateEditDataDo.DateTime.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
                }
            }
            set
            {
                dateEditDataDo.EditValue = value;
                onChange(nameof(DataDo));
            }
        }

        /// <summary>
        /// A plain stored value with no control behind it and no change notification.
        /// </summary>
        public DateTime DataDodania { get; set; }

        public string Komentarz
        {
            get
            {
                return textEditKomentarz.EditValue as string;
            }
            set
            {
                // Unlike the other editable setters, this raises no PropertyChanged, so setting it
                // does not re-evaluate the OK button.
                textEditKomentarz.EditValue = value;
            }
        }

        public List<string> DostepneKomentarze
        {
            set
            {
                textEditKomentarz.Properties.Items.Clear();
                if (value != null)
                {
                    textEditKomentarz.Properties.Items.AddRange(value);
                }
            }
        }

        /// <summary>
        /// Możliwość ustawienia i pobrania wybranego wydatku
        /// </summary>
        public vWydatek WybranyWydatek
        {
            get
            {
                // Expects EditValue to hold the vWydatek row itself; any other value reads as
                // null.
                return wydatkiGridLookUpEdit.EditValue as vWydatek;

            }
            set
            {
                wydatkiGridLookUpEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Identyfikator wybranego wydatku lub null, gdy wydatek nie jest wybrany
        /// </summary>
        public int? IdWydatek
        {
            get
            {
                // Returns null when no expense is chosen, otherwise the chosen expense's
                // IdWydatek.
                if (WybranyWydatek == null)
                {
                    return null;
                }
                else
                {
                    return WybranyWydatek.IdWydatek;
                }
            }
        }

        public List<vWydatek> DostepneWydatki
        {
            // Reads back null if the data source is not a List<vWydatek>.
            get => wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>;
            set => wydatkiGridLookUpEdit.Properties.DataSource = value;
        }

        public bool InformujGdyKoniec
        {
            get => informujGdyUbezpieczenieSieKonczyCheckEdit.Checked;
            set
            {
                informujGdyUbezpieczenieSieKonczyCheckEdit.Checked = value;
                onChange(nameof(InformujGdyKoniec));
            }
        }

        public string[] Zalaczniki
        {
            get
            {
                // Passes straight through to the attachments control on the second tab.
                return ucZalaczniki.Zalaczniki;
            }
            set
            {
                ucZalaczniki.Zalaczniki = value;
            }
        }

        #endregion

        #region METODY PRYWATNE

        #region DataEdit

        private void gridLookUpEditZakresyUbezpieczen_EditValueChanged(object sender, EventArgs e)
        {
            // A null selection is ignored, so clearing the lookup leaves the memo text as it is; a
            // chosen row overwrites the memo.
            MiejsceWydatku miejscUbezpieczenia = gridLookUpEditZakresyUbezpieczen.EditValue as MiejsceWydatku;
            if (miejscUbezpieczenia != null)
            {
                memoEditZakresUbezpieczenia.EditValue = miejscUbezpieczenia.Nazwa;
            }
        }

        private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the Clear button added second in the designer; the Combo button at index
            // 0 keeps its default behaviour.
            switch (e.Button.Index)
            {
                case 1:
                    if (sender is DevExpress.XtraEditors.GridLookUpEdit textEdit)
                    {
                        textEdit.EditValue = null;
                    }
                    break;
            }
        }

        private void gridLookUpEdit1View_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // The column shows KwotaWyswietlana, so it is sorted by the numeric Kwota instead.
            // That puts 9 before 10 rather than sorting "10" before "9" as text. Other columns
            // keep the default sort because Handled stays false.
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek wyd1 = e.RowObject1 as vWydatek;
                vWydatek wyd2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = wyd1.Kwota.CompareTo(wyd2.Kwota);
            }
        }

        /// <summary>
        /// Shared by the insurer combo, the end-date edit and the reminder checkbox, so any of them
        /// re-runs the control-level checks.
        /// </summary>
        private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        /// <summary>
        /// Shared by both date edits; clearing goes through EditValue, so the edit's change handler
        /// still fires.
        /// </summary>
        private void dateEditDataOd_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            switch (e.Button.Index)
            {
                case 1:
                    if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
                    {
                        dateEdit.EditValue = null;
                    }
                    break;
            }
        }

        /// <summary>
        /// Fills the end date only while it is empty: start plus one year, minus one day. A start
        /// on the 1st of March gives an end on the last day of February in the following year. Once
        /// the end date holds a value, moving the start no longer changes it. A leap-day start goes
        /// to February 28 and then to February 27.
        /// </summary>
        private void dateEditDataOd_EditValueChanged(object sender, EventArgs e)
        {
            // regulujemy daty ważności ubezpieczenia względem siebie tylko, jeśli data końca ważności jest pusta
            if (!DataDo.HasValue)
            {
                if (DataOd.HasValue)
                {
                    DateTime d = DataOd.Value;
                    d = d.AddYears(1);
                    // Setting DataDo fires the end date's own handler, which validates once; the
                    // call below validates again in every case.
                    DataDo = d.AddDays(-1);
                }
            }

            SprawdzPoprawnoscDanychWKontrolkach();
        }

        #endregion

        /// <summary>
        /// Sprawdza poprawność wpisanych danych ubezpieczenia nieruchomości w kontrolkach
        /// </summary>
        /// <returns>Komunikat błędu podczas stwierdzenia nieprawidłowości w wartościach wpisanych do kontrolek lub null gdy wszystko jest ok</returns>
        private string SprawdzeniePoprawnosciUbezpieczenia()
        {
            // The mode decides the error-message prefix, and an unknown mode throws just as in
            // ustawKontrolki.
            string msgBlad;
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    msgBlad = "Błąd podczas dodawania ubezpieczenia";
                    break;
                case TrybPracyOkna.Edycja:
                    msgBlad = "Błąd podczas edycji ubezpieczenia";
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
            }

            // Checks run in a fixed order and return the first failure as prefix, a blank line and
            // the translated reason.
            if (string.IsNullOrWhiteSpace(Ubezpieczyciel))
            {
                return $"{msgBlad}.\n\n{t("Podaj nazwę firmy ubezpieczeniowej")}.";
            }

            if (Nieruchomosc == null)
            {
                return $"{msgBlad}.\n\n{t("Nieruchomosc nie jest wybrana")}.";
            }

            if (Osoba == null)
            {
                return $"{msgBlad}.\n\n{t("Osoba nie jest wybrana")}.";
            }

            // The reminder needs an end date; the message quotes the checkbox's translated caption
            // so the user can find it.
            if (InformujGdyKoniec && !DataDo.HasValue)
            {
                return $"{msgBlad}.\n\n{t("Ustaw datę końcową ważności ubezpieczenia lub odznacz")} '{informujGdyUbezpieczenieSieKonczyCheckEdit.Text}'.";
            }

            // Attachment problems reported by the attachments control end validation with that
            // control's own message.
            string walidacja = ucZalaczniki.WalidujZalaczniki();
            if (walidacja != null)
            {
                return $"{msgBlad}.\n\n{walidacja}.";
            }

            return null;
        }

        #endregion

        #region METODY CHRONIONE
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Focus is set after the base load so the insurer field is the first one ready for
            // typing.
            ActiveControl = ubezpieczycielComboBoxEdit;
        }

        protected override void ZwolnijZasoby()
        {
            // Unsubscribing first means disposing the presenter cannot trigger the OK-button
            // refresh.
            PropertyChanged -= FormDodajEdytujNieruchomoscUbezpieczenie_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                // Nulled so later OK-state reads fall back to false instead of touching a disposed
                // presenter.
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Mirrors two of the rules in SprawdzeniePoprawnosciUbezpieczenia as on-control markers.
        /// The end date is flagged only while the reminder is checked, and the marker is cleared
        /// when it is unchecked.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // uruchomienie sprawdzenia poprawności dla kontrolek w klasie bazowej
            base.SprawdzPoprawnoscDanychWKontrolkach();

            errorProvider.SetError(ubezpieczycielComboBoxEdit, t("Podaj nazwę firmy ubezpieczeniowej"),
                    string.IsNullOrWhiteSpace(ubezpieczycielComboBoxEdit.EditValue as string) ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);

            if (informujGdyUbezpieczenieSieKonczyCheckEdit.Checked)
                errorProvider.SetError(dateEditDataDo, t("Ustaw datę końcową ważności ubezpieczenia"),
                    dateEditDataDo.EditValue == null ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
            else
                errorProvider.SetError(dateEditDataDo, t("Ustaw datę końcową ważności ubezpieczenia"),
                    DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }
        #endregion

        #region IOknoDodajEdytujNieruchomoscUbezpieczenieView

        public void UstawBindowania(IModel model)
        {
            // Binds the four controls two-way to this form's own properties, updating on every
            // edit. DataSourceNullValue null makes an emptied editor write null back to the
            // property.
            ubezpieczycielComboBoxEdit.DataBindings.Add("EditValue", this, nameof(Ubezpieczyciel), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            informujGdyUbezpieczenieSieKonczyCheckEdit.DataBindings.Add("Checked", this, nameof(InformujGdyKoniec), true, DataSourceUpdateMode.OnPropertyChanged);
            dateEditDataDo.DataBindings.Add("EditValue", this, nameof(DataDo), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // Binding Enabled to PrzyciskOKAktywny lets each onChange of that property refresh the
            // button.
            btn_OK.DataBindings.Add("Enabled", this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region zdarzenia INotifyPropertyChanged

        /// <summary>
        /// Zdarzenie zmiany właściwości z wykorzystaniem INotifyPropertyChanged
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Metoda zgłaszająca zmianę właściwości z wykorzystaniem INotifyPropertyChanged
        /// </summary>
        /// <param name="propertyName"></param>
        private void onChange(string propertyName)
        {
            // With no subscribers the notification is a no-op.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private void FormDodajEdytujNieruchomoscUbezpieczenie_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Skipping its own property stops the OK-state update from re-entering itself; every
            // other change recomputes the button state.
            if (e.PropertyName != nameof(PrzyciskOKAktywny))
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }
        #endregion

    }
}
