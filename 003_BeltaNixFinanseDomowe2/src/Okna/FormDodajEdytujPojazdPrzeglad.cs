/*
 * Dialog form for adding or editing a vehicle's technical inspection record. It collects the
 * place, description, inspection and expiry dates, linked expense, mileage, comment, reminder flag
 * and attachments, and exposes each as a view property. A presenter created in the public
 * constructors reads and writes those properties. Every raised property change asks the presenter
 * whether OK may be enabled. Editor changes refresh the inline error markers, and
 * SprawdzeniePoprawnosciBadaniaTechnicznego returns the first blocking message, or null when the
 * data is valid. ZwolnijZasoby detaches the change handler and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujPojazdPrzeglad : BazoweOknoOKCancel, IOknoDodajEdytujPojazdPrzegladView, INotifyPropertyChanged
    {
        /// <summary>
        /// Created by the public constructors and disposed and cleared in ZwolnijZasoby, so code
        /// that runs later must tolerate null, as the ?. calls below do.
        /// </summary>
        private OknoDodajPojazdPrzegladPrezenter prezenter;
        /// <summary>
        /// Kept so the validation message can name the add or edit operation after construction.
        /// </summary>
        private readonly TrybPracyOkna trybPracy;

        /// <summary>
        /// Shared setup for both public constructors; it runs before the presenter exists, so only
        /// the arguments are checked and the validation callback is assigned here.
        /// </summary>
        private FormDodajEdytujPojazdPrzeglad(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // Controls must exist before anything below or in the calling constructors touches
            // them.
            InitializeComponent();

            if (db == null)
                throw new NullReferenceException("BazaDanych");

            if (zalogowanyUzytkownik == null)
                throw new NullReferenceException("Zalogowany użytkownik");

            if (zarzadzanieZalacznikami == null)
                throw new NullReferenceException("ZarzadzanieZalacznikami");

            this.trybPracy = trybPracy;
            // The base window receives the method that returns an error text or null.
            SprawdzenieHandler = this.SprawdzeniePoprawnosciBadaniaTechnicznego;
        }

        /// <summary>
        /// Overload for a new or existing inspection; przeglad defaults to null, which this
        /// constructor passes straight to the presenter.
        /// </summary>
        public FormDodajEdytujPojazdPrzeglad(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vPojazdPrzeglad przeglad = null) : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // The presenter is built before PropertyChanged is subscribed, so changes raised while
            // it is constructed do not trigger the OK-button recalculation.
            prezenter = new OknoDodajPojazdPrzegladPrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, przeglad);

            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FormDodajEdytujPojazdPrzeglad_PropertyChanged);
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// Overload that starts from an expense (wydatekDoPrzegladu) instead of an inspection
        /// record.
        /// </summary>
        public FormDodajEdytujPojazdPrzeglad(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vWydatek wydatekDoPrzegladu) :
            this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            prezenter = new OknoDodajPojazdPrzegladPrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, wydatekDoPrzegladu);

            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.FormDodajEdytujPojazdPrzeglad_PropertyChanged);
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// Applies the mode-specific titles, translated captions, attachment setup, input length
        /// limits and a font-based window enlargement.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = "Dodaj nowe badanie techniczne";
                    group_Zawartosc.Text = "Nowe badanie techniczne";
                    break;
                case TrybPracyOkna.Edycja:
                    Text = "Edytuj badanie techniczne";
                    group_Zawartosc.Text = "Zmień badanie techniczne";
                    break;
                default:
                    // Only the add and edit modes are handled; any other value aborts
                    // construction.
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            xtraTabPageInformacjePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageZalaczniki.Text = t("Załączniki");

            labelControl4.Text = $"{t("Miejsce badania")}:";
            labelControl1.Text = $"{t("Opis badania")}:";
            labelControl5.Text = $"{t("Data badania")}:";
            labelControl8.Text = $"{t("Ważne do")}:";
            labelControl3.Text = $"{t("Wydatek")}:";
            labelControl2.Text = $"{t("Przebieg")}:";
            labelControl7.Text = $"{t("Komentarz")}:";

            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z badaniem")}]";

            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);

            gridColumnZakresUbezpieczenia.Caption = t("Opis badania");

            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            informujGdyPrzegladSieKonczyCheckEdit.Text = t("Powiadom gdy badanie będzie zbliżać się do końca");

            labelControl9.Text = t("Miesiąc przed końcem ważności badania program przypomina komunikatami o zbliżającym się końcu.");

            // The attachment control receives the user and attachment manager before any
            // attachments are assigned through Zalaczniki.
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

            // All three text limits come from one setting. For example, a setting of 100 allows
            // 1000 characters for the place, 200 for the description and 100 for the comment.
            miejsceBadaniaComboBoxEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 10;
            opisBadaniaMemoEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 2;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // Ten characters for mileage, counting any separators typed.
            textEditPrzebieg.Properties.MaxLength = 10;

            // zwiększ rozmiar okna jeśli wybrana jest czcionka o większym rozmiarze niż bazowa przyjąta jako domuślna
            Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 17.0), Height + (int)(Math.Abs(Font.Size - 8.25) * 16.0));
        }

        /// <summary>
        /// The small lookup next to the description holds MiejsceWydatku wrappers built in
        /// DostepneOpisyPrzegladow. Picking one overwrites the memo text with its Nazwa, and a null
        /// selection leaves the memo unchanged.
        /// </summary>
        private void gridLookUpEditOpisyBadan_EditValueChanged(object sender, EventArgs e)
        {
            // wypełnij opis badania nazwą opisu badań

            var tekstWybrany = gridLookUpEditOpisyBadan.EditValue as MiejsceWydatku;
            if (tekstWybrany != null)
            {
                opisBadaniaMemoEdit.EditValue = tekstWybrany.Nazwa;
            }
        }

        /// <summary>
        /// Display text is built from the parsed Przebieg, not the raw edit value: thousands
        /// grouping, no forced decimals and up to eleven fractional digits. For example, 123456.5
        /// shows as 123,456.5 under a culture that uses commas for grouping.
        /// </summary>
        private void textEditPrzebieg_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
                e.DisplayText = string.Format("{0:#,##0.###########}", Przebieg);
        }

        /// <summary>
        /// On focus, a value that converts to zero is cleared so the user starts typing in an empty
        /// box.
        /// </summary>
        private void textEditPrzebieg_Enter(object sender, EventArgs e)
        {
            if (((TextEdit)sender).EditValue != null 
                && ((TextEdit)sender).EditValue.ToString().ToDouble() == 0.0)
            {
                ((TextEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Text that is not a decimal, or parses to zero, is stored as null, and Handled keeps the
        /// editor from converting it further. For example, typing 0 leaves Przebieg null rather
        /// than 0.
        /// </summary>
        private void textEditPrzebieg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            decimal d;
            if (e.Value == null || (!decimal.TryParse(e.Value.ToString(), out d))
                || e.Value.ToString().ToDecimal() == decimal.Zero)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Button index 1 is the Delete button, added second in the designer after the dropdown
        /// button; pressing it unlinks the expense.
        /// </summary>
        private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                if (sender is GridLookUpEdit grid)
                    grid.EditValue = null;
            }
        }

        /// <summary>
        /// For the amount column, rows are ordered by the numeric Kwota instead of the formatted
        /// display text, so 9 sorts before 10.
        /// </summary>
        private void gridView1_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                var w1 = e.RowObject1 as vWydatek;
                var w2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = w1.Kwota.CompareTo(w2.Kwota);
            }
        }

        /// <summary>
        /// Shared handler: the designer also attaches it to the place combo, expiry date and
        /// reminder check box, so any of them re-runs the inline validation.
        /// </summary>
        private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        /// <summary>
        /// Index 1 is the Delete button added after the dropdown button; it empties the expiry
        /// date, which DataDo then reports as null.
        /// </summary>
        private void dateEditDataDo_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                if (sender is DateEdit dataDo)
                    dataDo.EditValue = null;
            }
        }

        /// <summary>
        /// When no expiry date exists yet, it defaults to one year after the inspection date with
        /// the same month and day; AddYears maps a leap day to the 28th of February. Setting DataDo
        /// also raises its change notification.
        /// </summary>
        private void dateEditData_EditValueChanged(object sender, EventArgs e)
        {
            if (!DataDo.HasValue)
            {
                DataDo = DataDodania.AddYears(1);
            }

            SprawdzPoprawnoscDanychWKontrolkach();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Focus starts on the place field, the first required input.
            ActiveControl = miejsceBadaniaComboBoxEdit;
        }

        protected override void ZwolnijZasoby()
        {
            // Removing a new delegate works because delegates compare by target and method, not by
            // instance.
            PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(this.FormDodajEdytujPojazdPrzeglad_PropertyChanged);

            if (prezenter != null)
            {
                // Nulling after Dispose makes a repeated call skip the presenter, and later
                // OK-state checks fall back to false.
                prezenter.Dispose();
                prezenter = null;
            }

            // uwaga, musi być to wywołane
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Sets the error marker on each checked editor as Critical or None. The markers are
        /// recomputed from current values on each call, so none stays stale.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // A blank or whitespace-only place, or a non-string edit value, is Critical.
            errorProvider.SetError(miejsceBadaniaComboBoxEdit, t("Podaj miejsce badania technicznego"),
                string.IsNullOrWhiteSpace(miejsceBadaniaComboBoxEdit.EditValue as string) ? ErrorType.Critical : ErrorType.None);

            // A missing mileage counts as 0, so only a negative value is flagged.
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"),
                (Przebieg ?? 0.0m) < decimal.Zero ? ErrorType.Critical : ErrorType.None);

            // The expiry date is required only while the reminder is on; otherwise its marker is
            // explicitly cleared so an earlier error disappears when the box is unchecked.
            if (informujGdyPrzegladSieKonczyCheckEdit.Checked)
            {
                // jeśli zaznaczona opcja informowania o kończącym się badaniem to wymagane jest ustawienie daty końcowej ważności
                errorProvider.SetError(dateEditDataDo, t("Ustaw datę końcową ważności badania technicznego"),
                    (dateEditDataDo.EditValue == null) ? ErrorType.Critical : ErrorType.None);
            }
            else
            {
                errorProvider.SetError(dateEditDataDo, t("Ustaw datę końcową ważności badania technicznego"), ErrorType.None);
            }
        }

        /// <summary>
        /// Returns the first failing rule as a message prefixed by a mode-specific title. The
        /// checks run in this order: place, vehicle, person, mileage sign, reminder without expiry,
        /// then attachments.
        /// </summary>
        private string SprawdzeniePoprawnosciBadaniaTechnicznego()
        {
            // Ustaw komunikat błedu w zależności od trybu
            string nazwaOkna;
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    nazwaOkna = "Błąd podczas dodawania badania technicznego";
                    break;
                case TrybPracyOkna.Edycja:
                    nazwaOkna = "Błąd podczas edycji badania technicznego";
                    break;
                default:
                    // An unknown mode throws here instead of producing a message.
                    throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
            }

            if (string.IsNullOrWhiteSpace(MiejscePrzegladu))
            {
                return $"{nazwaOkna}.\n\n{t("Podaj miejsce badania technicznego")}.";
            }
            if (Pojazd == null)
            {
                return $"{nazwaOkna}.\n\n{t("Pojazd nie jest wybrany")}.";
            }
            if (Osoba == null)
            {
                return $"{nazwaOkna}.\n\n{t("Osoba nie jest wybrana")}.";
            }
            // Null mileage is allowed; only a negative value blocks saving.
            if (Przebieg.HasValue && Przebieg < decimal.Zero)
            {
                return $"{nazwaOkna}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
            }

            if (InformujGdyKoniec == true && !DataDo.HasValue)
            {
                // The message quotes the check box's current caption, so the translated text set
                // in ustawKontrolki appears here.
                return $"{nazwaOkna}.\n\n{t("Ustaw datę końcową ważności badania lub odznacz")} '{informujGdyPrzegladSieKonczyCheckEdit.Text}'.";
                
            }

            // Walidacja Załączników
            var bladZalacznikow = ucZalaczniki.WalidujZalaczniki();
            // WalidujZalaczniki reports a problem as text and nothing when the attachments pass.
            if (bladZalacznikow != null)
            {
                return $"{nazwaOkna}.\n\n{bladZalacznikow}.";
            }

            // Zwracanie null gdyż walidacja poprawna i użytkownik ontynuuje
            return null;
        }

        /// <summary>
        /// Binds four control properties to this form's own properties, two-way and updated on
        /// every change. The DataSourceNullValue settings make a cleared combo or date write null
        /// instead of an empty value.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            // wartość null jeśli EditValue ustawione w comboboksie null + wymagane MaxLength przy wpisywaniu ręcznym
            miejsceBadaniaComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this,
                nameof(MiejscePrzegladu), true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });

            informujGdyPrzegladSieKonczyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("Checked", this,
                nameof(InformujGdyKoniec), true, DataSourceUpdateMode.OnPropertyChanged));

            dateEditDataDo.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this,
                nameof(DataDo), true, DataSourceUpdateMode.OnPropertyChanged) { DataSourceNullValue = null });

            // OK's Enabled follows PrzyciskOKAktywny, so the button reacts whenever that property
            // raises a change.
            btn_OK.DataBindings.Add(new System.Windows.Forms.Binding("Enabled", this,
                nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged));
        }

        /// <summary>
        /// Any property change except PrzyciskOKAktywny recomputes the OK state. Skipping that name
        /// prevents recursion, because its setter raises its own change.
        /// </summary>
        private void FormDodajEdytujPojazdPrzeglad_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PrzyciskOKAktywny))
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public vPojazd Pojazd { get; set; }

        /// <summary>
        /// Requires Pojazd to be set; reading it with Pojazd null throws.
        /// </summary>
        public int IdPojazd => Pojazd.IdPojazd;

        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Returns -1 when no person is set.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? -1;

        /// <summary>
        /// The getter always asks the presenter, with false when it is gone. The setter writes and
        /// notifies only on a real difference, which ends the change-recompute cycle.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            get
            {
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        public bool WykluczZAnaliz { get; set; }
        public bool PrzegladPlanowany { get; set; }

        /// <summary>
        /// The time of day is dropped: the value is rebuilt from year, month and day in the
        /// invariant culture's calendar. The setter notifies so the OK state is recomputed.
        /// </summary>
        public DateTime DataDodania
        {
            get
            {
                return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day,
                    System.Globalization.CultureInfo.InvariantCulture.Calendar);
            }
            set
            {
                dateEditData.DateTime = value;
                onChange(nameof(DataDodania));
            }
        }

        /// <summary>
        /// A non-string edit value reads as null.
        /// </summary>
        public string MiejscePrzegladu
        {
            get { return miejsceBadaniaComboBoxEdit.EditValue as string; }
            set
            {
                miejsceBadaniaComboBoxEdit.EditValue = value;
                onChange(nameof(MiejscePrzegladu));
            }
        }

        public string OpisPrzegladu
        {
            get { return opisBadaniaMemoEdit.EditValue as string; }
            set
            {
                opisBadaniaMemoEdit.EditValue = value;
                onChange(nameof(OpisPrzegladu));
            }
        }

        /// <summary>
        /// Strings are wrapped in MiejsceWydatku so the lookup column bound to Nazwa can show them.
        /// The lookup button is hidden when the list is null or empty.
        /// </summary>
        public List<string> DostepneOpisyPrzegladow
        {
            set
            {
                if (value != null)
                {
                    var opisyBadan = value.Select(s => new MiejsceWydatku() { Nazwa = s }).ToList();
                    gridLookUpEditOpisyBadan.Properties.DataSource = opisyBadan;
                    gridLookUpEditOpisyBadan.Visible = opisyBadan.Any();
                }
                else
                {
                    gridLookUpEditOpisyBadan.Properties.DataSource = new List<MiejsceWydatku>();
                    gridLookUpEditOpisyBadan.Visible = false;
                }
            }
        }

        /// <summary>
        /// Items are replaced, not appended; null leaves the list empty.
        /// </summary>
        public List<string> DostepneMiejscaPrzegladow
        {
            set
            {
                miejsceBadaniaComboBoxEdit.Properties.Items.Clear();
                if (value != null)
                    miejsceBadaniaComboBoxEdit.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Unlike most setters here, this one raises no change, so it does not trigger the OK-state
        /// recalculation.
        /// </summary>
        public string Komentarz
        {
            get { return textEditKomentarz.EditValue as string; }
            set { textEditKomentarz.EditValue = value; }
        }

        /// <summary>
        /// Items are replaced each time; null leaves no suggestions.
        /// </summary>
        public List<string> DostepneKomentarze
        {
            set
            {
                textEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    textEditKomentarz.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Null when the editor is empty; otherwise the date without a time component, built like
        /// DataDodania.
        /// </summary>
        public DateTime? DataDo
        {
            get
            {
                return dateEditDataDo.EditValue == null
                    ? (DateTime?)null
                    : new DateTime(dateEditDataDo.DateTime.Year, dateEditDataDo.DateTime.Month, dateEditDataDo.DateTime.Day,
                        System.Globalization.CultureInfo.InvariantCulture.Calendar);
            }
            set
            {
                dateEditDataDo.EditValue = value;
                onChange(nameof(DataDo));
            }
        }

        /// <summary>
        /// Null falls back to km.
        /// </summary>
        public string JednostkaPrzebiegu
        {
            set
            {
                labelControlJednostkaPrzebiegu.Text = value ?? "km";
            }
        }

        /// <summary>
        /// Parses the edit value's text with the current culture. Null or unparsable text gives
        /// null; after ParseEditValue, zero also arrives here as null.
        /// </summary>
        public decimal? Przebieg
        {
            get
            {
                if (textEditPrzebieg.EditValue != null)
                {
                    decimal d;
                    if (decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out d))
                        return d;
                    return null;
                }

                return null;
            }
            set
            {
                textEditPrzebieg.EditValue = value;
                onChange(nameof(Przebieg));
            }
        }

        /// <summary>
        /// Setting the selected expense raises no change notification.
        /// </summary>
        public vWydatek WybranyWydatek
        {
            get { return wydatkiGridLookUpEdit.EditValue as vWydatek; }
            set { wydatkiGridLookUpEdit.EditValue = value; }
        }
        /// <summary>
        /// Null when no expense is linked.
        /// </summary>
        public int? IdWydatek => WybranyWydatek?.IdWydatek;

        public List<vWydatek> DostepneWydatki
        {
            // Returns null if the data source is not a List<vWydatek>.
            get { return wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>; }
            set { wydatkiGridLookUpEdit.Properties.DataSource = value; }
        }

        /// <summary>
        /// The setter notifies, which also reaches the check box binding and the OK-state
        /// recalculation.
        /// </summary>
        public bool InformujGdyKoniec
        {
            get { return informujGdyPrzegladSieKonczyCheckEdit.Checked; }
            set
            {
                informujGdyPrzegladSieKonczyCheckEdit.Checked = value;
                onChange(nameof(InformujGdyKoniec));
            }
        }

        /// <summary>
        /// Passes straight through to the attachment control; no change notification is raised.
        /// </summary>
        public string[] Zalaczniki
        {
            get => ucZalaczniki.Zalaczniki;
            set => ucZalaczniki.Zalaczniki = value;
        }

    }
}
