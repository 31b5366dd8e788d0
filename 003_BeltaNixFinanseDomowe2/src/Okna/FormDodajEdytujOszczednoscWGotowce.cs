/*
 * A dialog for entering or changing a cash savings record in one of three modes: adding, adding a
 * subaccount, or editing. The form is the view for a presenter created in its constructor, and it
 * exposes its editors as properties that the presenter reads and writes. Setting name, currency,
 * amount or date raises PropertyChanged. The form's own handler then repaints the amount and asks
 * the presenter whether OK may be enabled. Validation has two parts: the error icons in
 * SprawdzPoprawnoscDanychWKontrolkach, and the final check that is assigned to the base class's
 * SprawdzenieHandler.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using static DralaVel.FinanseDomowe2.Tlumaczenia;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Acts as the view for the presenter, and as the data source for its own control bindings
    /// through INotifyPropertyChanged.
    /// </summary>
    public class FormDodajEdytujOszczednoscWGotowce : BazoweOknoOKCancel, IOknoDodajOszczednoscGotowkaView, INotifyPropertyChanged
    {
        /// <summary>
        /// Created in the constructor, and disposed and cleared in ZwolnijZasoby.
        /// </summary>
        private OknoDodajOszczednoscWGotowcePrezenter prezenter;
        /// <summary>
        /// Set by UstawBindowania through an 'as' cast, so it is null if a different model type is
        /// passed. Cleared in ZwolnijZasoby.
        /// </summary>
        private OknoDodajOszczednoscModel model;
        /// <summary>
        /// Chooses the captions and the error header. Both switches throw NotSupportedException for
        /// any other mode value.
        /// </summary>
        private TrybPracyOkna trybPracy;

        /// <summary>
        /// Raised only by onChange. The form subscribes to it in the constructor, and the bindings
        /// made in UstawBindowania also listen to it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        /// <summary>
        /// InitializeComponent must run first, because ustawKontrolki writes to the controls it
        /// creates. A null database or user throws before any presenter exists.
        /// </summary>
        public FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vOszczednoscGotowka oszczednoscDoEdycji = null)
        {
            InitializeComponent();

            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            this.trybPracy = trybPracy;
            // Runs before the presenter is built, so captions, the name list and length limits are
            // in place before the presenter can write to the view.
            this.ustawKontrolki(trybPracy, oszczednoscDoEdycji);

            prezenter = new OknoDodajOszczednoscWGotowcePrezenter(this, db, zalogowanyUzytkownik, oszczednoscDoEdycji);

            // Subscribed only after the presenter exists, so the handler's presenter call has a
            // target.
            this.PropertyChanged += FormDodajEdytujOszczednosc_PropertyChanged;
            // The base class calls this delegate; a null result means the data passed the final
            // check.
            this.SprawdzenieHandler = this.SprawdzeniePoprawnoscOszczednosci;
        }


        /// <summary>
        /// Sets the captions for the mode. It locks the currency picker for a new subaccount. In
        /// edit mode it locks the picker only when the edited record has a parent id; with no
        /// record, or no parent, it stays enabled. It then sizes the currency picker and the whole
        /// form to the current font.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy, vOszczednoscGotowka oszczednoscDoEdycji)
        {
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    {
                        this.Text = t("Dodaj nową oszczędność");
                        this.group_Zawartosc.Text = t("Nowa oszczędność");
                        this.btn_OK.Text = t("Dodaj");
                        break;
                    }
                case TrybPracyOkna.DodawanieSubkonta:
                    {
                        this.Text = t("Dodaj subkonto");
                        this.group_Zawartosc.Text = t("Nowe subkonto");
                        this.lookUpEditWaluty.Enabled = false;
                        this.btn_OK.Text = t("Dodaj");
                        break;
                    }
                case TrybPracyOkna.Edycja:
                    {
                        this.Text = t("Edytuj oszczędność");
                        this.group_Zawartosc.Text = t("Zmień oszczędność");
                        this.lookUpEditWaluty.Enabled = oszczednoscDoEdycji == null || !oszczednoscDoEdycji.IdOszczednoscNadrzedna.HasValue;
                        break;
                    }
                default: throw new NotSupportedException(string.Format("Nieznany tryb pracy {0}", trybPracy));

            }

            this.xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            this.xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");

            this.labelControl2.Text = string.Format("{0}:", t("Nazwa"));
            this.labelControl1.Text = string.Format("{0}:", t("Kwota początkowa"));
            this.labelControl8.Text = string.Format("{0}:", t("Data dodania"));
            this.labelControl7.Text = string.Format("{0}:", t("Komentarz"));
            this.labelControl6.Text = string.Format("{0}:", t("Nazwa grupy"));
            this.labelControl3.Text = string.Format("{0}:", t("Możliwość zapłaty"));
            this.labelControl4.Text = string.Format("{0}:", t("Możliwość zapłaty zablokowana do"));
            this.labelControl5.Text = string.Format("{0}:", t("Wyklucz z analiz"));
            this.labelControl9.Text = string.Format("{0}:", t("Aktywna"));

            this.lookUpEditWaluty.Properties.NullText = string.Format("[{0}]", t("wybierz walutę"));
            this.lookUpEditWaluty.Properties.Columns.Clear();
            this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
            this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
            this.lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
            this.lookUpEditWaluty.Properties.DisplayMember = "Skrot";
            // 55 is the base width in pixels. The width difference of " PLN " between the form
            // font and the default font is added, so a larger font widens the picker. For example,
            // 40 px against 32 px gives a maximum width of 63. A height of 0 in MaximumSize leaves
            // the height unconstrained.
            int a_po = 55;
            string s_przed = " PLN ";
            int iw = System.Windows.Forms.TextRenderer.MeasureText(this.CreateGraphics(), s_przed, UstawieniaProgramu.DomyslnaCzcionka).Width;
            int iz = System.Windows.Forms.TextRenderer.MeasureText(this.CreateGraphics(), s_przed, this.Font).Width;
            this.lookUpEditWaluty.MaximumSize = new System.Drawing.Size(a_po + (iz - iw), 0);
            this.lookUpEditWaluty.Width = this.lookUpEditWaluty.MaximumSize.Width;

            this.comboBoxEditKomentarz.Properties.NullText = string.Format("[{0}]", t("dodatkowy komentarz"));
            this.toggleSwitchMozliwoscZaplaty.Properties.OffText = t("Nie");
            this.toggleSwitchMozliwoscZaplaty.Properties.OnText = t("Tak");
            this.toggleSwitchWykluczZAnaliz.Properties.OffText = t("Nie");
            this.toggleSwitchWykluczZAnaliz.Properties.OnText = t("Tak");
            this.toggleSwitchAktywny.Properties.OffText = t("Nie");
            this.toggleSwitchAktywny.Properties.OnText = t("Tak");

            // The list is cleared before filling, so calling this again does not duplicate names.
            // Each name is translated on the way in.
            comboBoxEditNazwa.Properties.Items.Clear();
            NazwyOszczednosci.ForEach(w => dodajNazweOszczednosci(w));

            this.comboBoxEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.comboBoxEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.textEditNazwaGrupy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            // The growth is 30 px of width and 1 px of height per point of difference from 8.25.
            // Because of Abs, a smaller font also enlarges the form: both 10.25 and 6.25 add 60 px
            // of width and 2 px of height.
            this.Size = new Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25f) * 30), this.Height + (int)(Math.Abs(this.Font.Size - 8.25f) * 1));
        }

        /// <summary>
        /// Does nothing when there are no subscribers.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #region Bindowania

        /// <summary>
        /// Only the Nazwa, Waluta, KwotaPoczatkowa, Data and PrzyciskOKAktywny setters raise
        /// PropertyChanged. Changes to the other properties do not trigger the OK recheck.
        /// </summary>
        public string Nazwa
        {
            get { return this.comboBoxEditNazwa.EditValue as string; }
            set { this.comboBoxEditNazwa.EditValue = value; onChange("Nazwa"); }
        }
        public System.Collections.Generic.List<Waluta> DostepneWaluty
        {
            // Returns null when the data source is not a List<Waluta>.
            get { return this.lookUpEditWaluty.Properties.DataSource as System.Collections.Generic.List<Waluta>; }
            set { this.lookUpEditWaluty.Properties.DataSource = value; }
        }
        public Waluta Waluta
        {
            get { return this.lookUpEditWaluty.EditValue as Waluta; }
            set { this.lookUpEditWaluty.EditValue = value; onChange("Waluta"); }
        }
        public int IdWaluta
        {
            // -1 means no currency is selected.
            get { return Waluta == null ? -1 : Waluta.IdWaluta; }
        }
        public decimal KwotaPoczatkowa
        {
            get { return this.calcEditKwota.Value; }
            // Writes EditValue but reads Value, which is 0 when the editor holds null.
            set { this.calcEditKwota.EditValue = value; onChange("KwotaPoczatkowa"); }
        }
        public DateTime Data
        {
            // Takes the day from the date editor and the hours, minutes and seconds from the time
            // editor. Milliseconds are dropped.
            get { return new DateTime(this.dateEditData.DateTime.Year, this.dateEditData.DateTime.Month, this.dateEditData.DateTime.Day, this.timeEditGodzina.Time.Hour, this.timeEditGodzina.Time.Minute, this.timeEditGodzina.Time.Second, CultureInfo.InvariantCulture.Calendar); }
            // The same value goes to both editors; each editor uses only its own part.
            set { this.dateEditData.DateTime = value; this.timeEditGodzina.Time = value; onChange("Data"); }
        }
        public string Komentarz
        {
            get { return this.comboBoxEditKomentarz.EditValue as string; }
            set { this.comboBoxEditKomentarz.EditValue = value; }
        }
        public bool PrzyciskOKAktywny
        {
            // The getter asks the presenter instead of reading the button, and returns false
            // before the presenter exists.
            get { return prezenter?.PrzyciskOKAktywny() ?? false; }
            set
            {
                // The notification fires only on a real change. This stops the binding and the
                // PropertyChanged handler from ping-ponging on an unchanged value.
                if (this.btn_OK.Enabled != value)
                {
                    this.btn_OK.Enabled = value;
                    onChange("PrzyciskOKAktywny");
                }
            }
        }
        public bool MozliwoscZaplaty
        {
            get { return this.toggleSwitchMozliwoscZaplaty.IsOn; }
            set { this.toggleSwitchMozliwoscZaplaty.IsOn = value; }
        }
        public DateTime? MozliwoscZaplatyZablokowanaDo
        {
            // A cleared editor gives null. Otherwise the getter returns the chosen day at
            // midnight.
            get { return this.dateEditMozliwoscZaplatyZablokowanaDo.EditValue == null ? default(DateTime?) : new DateTime(this.dateEditMozliwoscZaplatyZablokowanaDo.DateTime.Year, this.dateEditMozliwoscZaplatyZablokowanaDo.DateTime.Month, this.dateEditMozliwoscZaplatyZablokowanaDo.DateTime.Day, CultureInfo.InvariantCulture.Calendar); }
            set { this.dateEditMozliwoscZaplatyZablokowanaDo.EditValue = value; }
        }
        public bool WykluczZAnaliz
        {
            get { return this.toggleSwitchWykluczZAnaliz.IsOn; }
            set { this.toggleSwitchWykluczZAnaliz.IsOn = value; }
        }
        /// <summary>
        /// Write-only. It replaces the suggestion list, and a null value leaves the list empty.
        /// </summary>
        public System.Collections.Generic.List<string> DostepneKomentarze
        {
            set
            {
                comboBoxEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    comboBoxEditKomentarz.Properties.Items.AddRange(value);
            }
        }
        public string NazwaGrupy
        {
            get { return this.textEditNazwaGrupy.EditValue as string; }
            set { this.textEditNazwaGrupy.EditValue = value; }
        }
        public bool Aktywna
        {
            get { return toggleSwitchAktywny.IsOn; }
            set { this.toggleSwitchAktywny.IsOn = value; }
        }
        /// <summary>
        /// These three are plain storage, not tied to any control.
        /// </summary>
        public string Zalacznik { get; set; }
        public DateTime? DataOtwarcia { get; set; }
        public DateTime? DataZamkniecia { get; set; }

        /// <summary>
        /// Read in OnLoad to lock the analysis switch, and in the final check to compare creation
        /// dates.
        /// </summary>
        public vOszczednosc OszczednoscNadrzedna { get; set; }

        #endregion



        /// <summary>
        /// Binds controls to this form's own properties with OnPropertyChanged updates. An edit in
        /// a control therefore flows through the setter, which raises PropertyChanged and triggers
        /// the OK recheck.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            this.model = model as OknoDodajOszczednoscModel;

            this.comboBoxEditNazwa.DataBindings.Add("EditValue", this, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            this.calcEditKwota.DataBindings.Add("Value", this, "KwotaPoczatkowa", true, DataSourceUpdateMode.OnPropertyChanged);
            this.lookUpEditWaluty.DataBindings.Add("EditValue", this, "Waluta", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // When the date editor is emptied, the Data setter receives the current time instead
            // of null.
            this.dateEditData.DataBindings.Add("DateTime", this, "Data", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = DateTime.Now;
            this.btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
        }

        private void FormDodajEdytujOszczednosc_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Any bound property change repaints the amount so CustomDisplayText reflects the
            // current currency, and asks the presenter again whether OK may be clicked.
            this.calcEditKwota.Refresh();
            // The PrzyciskOKAktywny setter raises its own notification; skipping it keeps this
            // handler from re-entering for that change.
            if (e.PropertyName != nameof(PrzyciskOKAktywny))
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }
        private void dateEditMozliwoscZaplatyZablokowanaDo_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Index 1 is the Delete button added after the drop-down button in
            // InitializeComponent. Clearing the value makes MozliwoscZaplatyZablokowanaDo return
            // null.
            if (e.Button.Index == 1)
                this.dateEditMozliwoscZaplatyZablokowanaDo.EditValue = null;
        }
        private void calcEditKwota_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            // With a currency, the amount is shown in that currency's culture format. Without one,
            // it shows grouping and up to 11 decimals, so 1234.5 appears as 1,234.5 under comma
            // grouping.
            if (Waluta != null)
                e.DisplayText = string.Format(Waluta.CultureInfo, "{0:C}", this.KwotaPoczatkowa);
            else
                e.DisplayText = string.Format("{0:#,##0.###########}", this.KwotaPoczatkowa);
        }
        private void calcEditKwota_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter closes the calculator popup and is consumed, so it does not reach the form.
            if (e.KeyChar == '\r')
            {
                ((CalcEdit)sender).ClosePopup();
                e.Handled = true;
            }
            else if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
            {
                ((CalcEdit)sender).ShowPopup();
                if (e.KeyChar == '+')
                {
                    ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Add));
                }
                if (e.KeyChar == '-')
                {
                    ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Subtract));
                }
                if (e.KeyChar == '/')
                {
                    ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Divide));
                }
                if (e.KeyChar == '*')
                {
                    ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Multiply));
                }
            }
        }
        private void calcEditKwota_Enter(object sender, EventArgs e)
        {
            // Clears a zero amount on focus, so typing starts in an empty field instead of after a
            // 0.
            if (((CalcEdit)sender).Value == 0m)
            {
                ((CalcEdit)sender).EditValue = null;
            }
        }
        private void calcEditKwota_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            var kwota = 0m;
            // A null value, unparsable text or zero is turned into null and marked handled. Every
            // other value is left to the editor's own parsing.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out kwota) || e.Value.ToString().ToDecimal() == 0m)
            {
                e.Value = null;
                e.Handled = true;
            }
        }
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            // Shared by the name, amount, currency, date and time editors, which are all wired to
            // it in InitializeComponent. Any of these edits refreshes the error icons.
            SprawdzPoprawnoscDanychWKontrolkach();
        }
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Read at load time rather than in the constructor, so a parent assigned after
            // construction still locks the switch.
            this.toggleSwitchWykluczZAnaliz.Enabled = OszczednoscNadrzedna == null;
            ActiveControl = this.comboBoxEditNazwa;
        }


        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // Missing name, currency or date are marked critical. Each call sets or clears the
            // mark, so fixing a field removes its icon.
            errorProvider.SetError(this.comboBoxEditNazwa, t("Podaj nazwę oszczędności"), string.IsNullOrWhiteSpace(this.comboBoxEditNazwa.EditValue as string) ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(this.lookUpEditWaluty, t("Wybierz walutę"), this.lookUpEditWaluty.EditValue == null ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(this.dateEditData, t("Ustaw datę"), this.dateEditData.EditValue == null ? ErrorType.Critical : ErrorType.None);

            // Only a warning: the amount is kept, but the user is told that its shown, rounded
            // form differs from the value entered.
            if (CultureInfoHelper.KwotyTakieSame(this.KwotaPoczatkowa, Waluta?.CultureInfo))
            {
                errorProvider.SetError(this.calcEditKwota, string.Empty, ErrorType.None);
            }
            else
            {
                errorProvider.SetError(this.calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
            }
        }

        /// <summary>
        /// Returns null when valid. Otherwise it returns the mode's header, a blank line and the
        /// first failed reason, checked in this order: name, currency, date against the parent.
        /// </summary>
        private string SprawdzeniePoprawnoscOszczednosci()
        {
            var w = string.Empty;

            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie: w = t("Błąd podczas dodawania nowej oszczędności"); break;
                case TrybPracyOkna.DodawanieSubkonta: w = t("Błąd podczas dodawania subkonta"); break;
                case TrybPracyOkna.Edycja: w = t("Błąd podczas edycji oszczędności"); break;
                default: throw new NotSupportedException(string.Format("Nieznany tryb pracy {0}", trybPracy));

            }

            if (string.IsNullOrWhiteSpace(this.Nazwa)) return string.Format("{0}.\n\n{1}.", w, t("Nazwa oszczędności nie jest podana"));
            if (this.Waluta == null) return string.Format("{0}.\n\n{1}.", w, t("Waluta nie jest wybrana"));

            var dataWlasciwaDlaPolskiegoRealiow = this.Data;

            // A subaccount dated later than its parent, or at the same time, passes. Only a Data
            // earlier than the parent's DataDodania fails.
            if (OszczednoscNadrzedna != null && ((BazoweAktywaPasywa)OszczednoscNadrzedna).DataDodania > dataWlasciwaDlaPolskiegoRealiow)
                return string.Format("{0}.\n\n{1}.", w, t("Subkonto nie może być starsze niż konto nadrzędne"));

            return null;
        }
        protected override void ZwolnijZasoby()
        {
            // Unsubscribed before the presenter is disposed, so no late notification reaches a
            // disposed presenter. The nulls make a second call harmless.
            this.PropertyChanged -= FormDodajEdytujOszczednosc_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            model = null;
            base.ZwolnijZasoby();
        }

        private void dodajNazweOszczednosci(string w)
        {
            // The name is translated before it is added; the combo is sorted, so insertion order
            // does not matter.
            comboBoxEditNazwa.Properties.Items.Add(t(w));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer layout and event wiring. The texts set here are overwritten by ustawKontrolki
        /// at construction.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujOszczednoscWGotowce));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditKwota = new DralaVel.Kontrolki.MyCalcEdit();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.timeEditGodzina = new DevExpress.XtraEditors.TimeEdit();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.comboBoxEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditNazwa = new DevExpress.XtraEditors.ComboBoxEdit();
            this.xtraTabPageZaawansowane = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.toggleSwitchMozliwoscZaplaty = new DevExpress.XtraEditors.ToggleSwitch();
            this.dateEditMozliwoscZaplatyZablokowanaDo = new DevExpress.XtraEditors.DateEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.toggleSwitchWykluczZAnaliz = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.textEditNazwaGrupy = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.toggleSwitchAktywny = new DevExpress.XtraEditors.ToggleSwitch();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNazwa.Properties)).BeginInit();
            this.xtraTabPageZaawansowane.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMozliwoscZaplaty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMozliwoscZaplatyZablokowanaDo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchWykluczZAnaliz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaGrupy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAktywny.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(276, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.piggy_bank_add_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl1);
            this.group_Zawartosc.Size = new System.Drawing.Size(514, 312);
            this.group_Zawartosc.Text = "Nowa oszczędność";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 312);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(514, 49);
            // 
            // btn_OK
            // 
            this.btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.Appearance.Options.UseFont = true;
            this.btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceDisabled.Options.UseFont = true;
            this.btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearanceHovered.Options.UseFont = true;
            this.btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.btn_OK.AppearancePressed.Options.UseFont = true;
            this.btn_OK.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageOptions.Image")));
            this.btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btn_OK.ImageOptions.ImageToTextIndent = 10;
            this.btn_OK.Location = new System.Drawing.Point(379, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabControl1.ShowHeaderFocus = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Size = new System.Drawing.Size(510, 267);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPagePodstawowe,
            this.xtraTabPageZaawansowane});
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPagePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(504, 236);
            this.xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 5;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.calcEditKwota, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.lookUpEditWaluty, 4, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelControl7, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.timeEditGodzina, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.dateEditData, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox3, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.pictureBox4, 4, 4);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEditKomentarz, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxEditNazwa, 2, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(504, 236);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(32, 93);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(94, 13);
            this.labelControl1.TabIndex = 2;
            this.labelControl1.Text = "Kwota początkowa:";
            // 
            // calcEditKwota
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.calcEditKwota, 2);
            this.calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwota.Location = new System.Drawing.Point(132, 89);
            this.calcEditKwota.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditKwota.Name = "calcEditKwota";
            this.calcEditKwota.Properties.AllowMouseWheel = false;
            this.calcEditKwota.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwota.Properties.ShowCloseButton = true;
            this.calcEditKwota.Size = new System.Drawing.Size(257, 22);
            this.calcEditKwota.TabIndex = 3;
            this.calcEditKwota.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            this.calcEditKwota.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.calcEditKwota_ParseEditValue);
            this.calcEditKwota.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.calcEditKwota_CustomDisplayText);
            this.calcEditKwota.Enter += new System.EventHandler(this.calcEditKwota_Enter);
            this.calcEditKwota.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.calcEditKwota_KeyPress);
            // 
            // lookUpEditWaluty
            // 
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(395, 90);
            this.lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 4, 50, 3);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(59, 20);
            this.lookUpEditWaluty.TabIndex = 4;
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(71, 156);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(55, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Komentarz:";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(58, 125);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(68, 13);
            this.labelControl8.TabIndex = 5;
            this.labelControl8.Text = "Data dodania:";
            // 
            // timeEditGodzina
            // 
            this.timeEditGodzina.Dock = System.Windows.Forms.DockStyle.Fill;
            this.timeEditGodzina.EditValue = new System.DateTime(2014, 4, 24, 0, 0, 0, 0);
            this.timeEditGodzina.Location = new System.Drawing.Point(278, 122);
            this.timeEditGodzina.Name = "timeEditGodzina";
            this.timeEditGodzina.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.timeEditGodzina.Size = new System.Drawing.Size(111, 20);
            this.timeEditGodzina.TabIndex = 7;
            this.timeEditGodzina.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(132, 122);
            this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditData.Properties.ShowWeekNumbers = true;
            this.dateEditData.Size = new System.Drawing.Size(140, 20);
            this.dateEditData.TabIndex = 6;
            this.dateEditData.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.date_16x16;
            this.pictureBox3.Location = new System.Drawing.Point(395, 124);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(16, 26);
            this.pictureBox3.TabIndex = 13;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.comment_16x16;
            this.pictureBox4.Location = new System.Drawing.Point(395, 155);
            this.pictureBox4.Margin = new System.Windows.Forms.Padding(3, 5, 3, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(16, 26);
            this.pictureBox4.TabIndex = 14;
            this.pictureBox4.TabStop = false;
            // 
            // comboBoxEditKomentarz
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.comboBoxEditKomentarz, 2);
            this.comboBoxEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEditKomentarz.Location = new System.Drawing.Point(132, 153);
            this.comboBoxEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.comboBoxEditKomentarz.Name = "comboBoxEditKomentarz";
            this.comboBoxEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            this.comboBoxEditKomentarz.Size = new System.Drawing.Size(257, 20);
            this.comboBoxEditKomentarz.TabIndex = 9;
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(90, 62);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Nazwa:";
            // 
            // comboBoxEditNazwa
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.comboBoxEditNazwa, 2);
            this.comboBoxEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxEditNazwa.Location = new System.Drawing.Point(132, 58);
            this.comboBoxEditNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.comboBoxEditNazwa.Name = "comboBoxEditNazwa";
            this.comboBoxEditNazwa.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditNazwa.Properties.Sorted = true;
            this.comboBoxEditNazwa.Size = new System.Drawing.Size(257, 20);
            this.comboBoxEditNazwa.TabIndex = 1;
            this.comboBoxEditNazwa.EditValueChanged += new System.EventHandler(this.lookUpEditWaluty_EditValueChanged);
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPageZaawansowane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.additional_info_16x16;
            this.xtraTabPageZaawansowane.Name = "xtraTabPageZaawansowane";
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(504, 236);
            this.xtraTabPageZaawansowane.Text = "Informacje dodatkowe";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl4, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.toggleSwitchMozliwoscZaplaty, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.dateEditMozliwoscZaplatyZablokowanaDo, 2, 3);
            this.tableLayoutPanel2.Controls.Add(this.labelControl5, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.toggleSwitchWykluczZAnaliz, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl6, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textEditNazwaGrupy, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.toggleSwitchAktywny, 2, 5);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 7;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(504, 236);
            this.tableLayoutPanel2.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(115, 73);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 2;
            this.labelControl3.Text = "Możliwość zapłaty:";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(35, 106);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(170, 13);
            this.labelControl4.TabIndex = 4;
            this.labelControl4.Text = "Możliwość zapłaty zablokowana do:";
            // 
            // toggleSwitchMozliwoscZaplaty
            // 
            this.toggleSwitchMozliwoscZaplaty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchMozliwoscZaplaty.EditValue = true;
            this.toggleSwitchMozliwoscZaplaty.Location = new System.Drawing.Point(211, 68);
            this.toggleSwitchMozliwoscZaplaty.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.toggleSwitchMozliwoscZaplaty.Name = "toggleSwitchMozliwoscZaplaty";
            this.toggleSwitchMozliwoscZaplaty.Properties.OffText = "Nie";
            this.toggleSwitchMozliwoscZaplaty.Properties.OnText = "Tak";
            this.toggleSwitchMozliwoscZaplaty.Size = new System.Drawing.Size(256, 24);
            this.toggleSwitchMozliwoscZaplaty.TabIndex = 3;
            // 
            // dateEditMozliwoscZaplatyZablokowanaDo
            // 
            this.dateEditMozliwoscZaplatyZablokowanaDo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditMozliwoscZaplatyZablokowanaDo.EditValue = null;
            this.dateEditMozliwoscZaplatyZablokowanaDo.Location = new System.Drawing.Point(211, 103);
            this.dateEditMozliwoscZaplatyZablokowanaDo.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditMozliwoscZaplatyZablokowanaDo.Name = "dateEditMozliwoscZaplatyZablokowanaDo";
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditMozliwoscZaplatyZablokowanaDo.Size = new System.Drawing.Size(256, 20);
            this.dateEditMozliwoscZaplatyZablokowanaDo.TabIndex = 5;
            this.dateEditMozliwoscZaplatyZablokowanaDo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditMozliwoscZaplatyZablokowanaDo_ButtonClick);
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(124, 139);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(81, 13);
            this.labelControl5.TabIndex = 6;
            this.labelControl5.Text = "Wyklucz z analiz:";
            // 
            // toggleSwitchWykluczZAnaliz
            // 
            this.toggleSwitchWykluczZAnaliz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchWykluczZAnaliz.Location = new System.Drawing.Point(211, 134);
            this.toggleSwitchWykluczZAnaliz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.toggleSwitchWykluczZAnaliz.Name = "toggleSwitchWykluczZAnaliz";
            this.toggleSwitchWykluczZAnaliz.Properties.OffText = "Nie";
            this.toggleSwitchWykluczZAnaliz.Properties.OnText = "Tak";
            this.toggleSwitchWykluczZAnaliz.Size = new System.Drawing.Size(256, 24);
            this.toggleSwitchWykluczZAnaliz.TabIndex = 7;
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(138, 40);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(67, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Nazwa grupy:";
            // 
            // textEditNazwaGrupy
            // 
            this.textEditNazwaGrupy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditNazwaGrupy.Location = new System.Drawing.Point(211, 37);
            this.textEditNazwaGrupy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditNazwaGrupy.Name = "textEditNazwaGrupy";
            this.textEditNazwaGrupy.Size = new System.Drawing.Size(256, 20);
            this.textEditNazwaGrupy.TabIndex = 1;
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(159, 174);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(46, 13);
            this.labelControl9.TabIndex = 8;
            this.labelControl9.Text = "Aktywna:";
            // 
            // toggleSwitchAktywny
            // 
            this.toggleSwitchAktywny.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toggleSwitchAktywny.Location = new System.Drawing.Point(211, 169);
            this.toggleSwitchAktywny.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.toggleSwitchAktywny.Name = "toggleSwitchAktywny";
            this.toggleSwitchAktywny.Properties.OffText = "Nie";
            this.toggleSwitchAktywny.Properties.OnText = "Tak";
            this.toggleSwitchAktywny.Size = new System.Drawing.Size(256, 24);
            this.toggleSwitchAktywny.TabIndex = 9;
            // 
            // FormDodajEdytujOszczednoscWGotowce
            // 
            this.ClientSize = new System.Drawing.Size(514, 361);
            this.MinimumSize = new System.Drawing.Size(470, 310);
            this.Name = "FormDodajEdytujOszczednoscWGotowce";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nową oszczędność";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.timeEditGodzina.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditKomentarz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditNazwa.Properties)).EndInit();
            this.xtraTabPageZaawansowane.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchMozliwoscZaplaty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMozliwoscZaplatyZablokowanaDo.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditMozliwoscZaplatyZablokowanaDo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchWykluczZAnaliz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNazwaGrupy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchAktywny.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Dispose disposes this container only when it is non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        /// <summary>
        /// Backs KwotaPoczatkowa. Its handlers clear zeros, format by currency and drive the
        /// calculator popup.
        /// </summary>
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.TimeEdit timeEditGodzina;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZaawansowane;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchMozliwoscZaplaty;
        private DevExpress.XtraEditors.DateEdit dateEditMozliwoscZaplatyZablokowanaDo;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchWykluczZAnaliz;
        /// <summary>
        /// Backs Komentarz and is filled by DostepneKomentarze.
        /// </summary>
        private DralaVel.Kontrolki.MyMRUEdit comboBoxEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditNazwa;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DralaVel.Kontrolki.MyMRUEdit textEditNazwaGrupy;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchAktywny;
    }
}
