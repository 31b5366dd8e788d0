/*
 * Provides the dialog for adding or editing one electricity meter reading, exposing its editors as
 * properties of the view interface used by the presenter. The constructor builds the controls,
 * creates the presenter with this form as its view, subscribes to PropertyChanged and then
 * configures the controls. The Odczyt and DataOdczytu setters raise change notifications through
 * onChange, and UstawBindowania binds the reading and date editors back to those same properties.
 * Zone values flow into the total reading through policzOdczytCalkowity, and every change of the
 * reading re-runs validation.
 */
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.XtraGrid.Views.Base;
using DralaVel.FinanseDomowe2.DAL.Encje;
using System.Globalization;
using DralaVel.FinanseDomowe2.BLL;
using DevExpress.XtraEditors.DXErrorProvider;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujNieruchomoscOdczytLicznikaPradu : Nieruchomosci._BazoweOknoOdczytuLicznikow, DralaVel.FinanseDomowe2.MVP.Views.IOknoDodajEdytujNieruchomoscOdczytLicznikaView
    {
        //Init:
        public FormDodajEdytujNieruchomoscOdczytLicznikaPradu(DralaVel.FinanseDomowe2.TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, Nieruchomosc nieruchomosc, Dictionary<string, string> kolumnyGridaOdczytyLicznikow, IList<vWydatek> wszystkieWydatki, vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) 
            : base(trybPracy, db, zalogowanyUzytkownik, nieruchomosc, kolumnyGridaOdczytyLicznikow, wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji)
        {
            // Must run first, because ustawKontrolki reads and changes the designer-created
            // controls.
            InitializeComponent();

            this.prezenter = new OknoDodajNieruchomoscOdczytLicznikaPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, 
                wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji);
            this.PropertyChanged += FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged;

            // Runs after the presenter exists, so the controls are configured last in
            // construction.
            this.ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);
        }

        //Override:
        protected override TypLicznika zwrocObslugiwanyTypLicznika() => TypLicznika.Prad;

        /// <summary>
        /// Calls the base setup first, then translates captions with t, wires editor events,
        /// applies length and precision limits, and finally grows the window with font size. For
        /// example, a 9.75 pt font gives a difference of 1.5, which adds 13 px of width (1.5 × 9 =
        /// 13.5, truncated) and 3 px of height; at 8.25 pt the size stays unchanged.
        /// </summary>
        protected override void ustawKontrolki(DralaVel.FinanseDomowe2.TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaOdczytyLicznikow)
        {
            base.ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);

            labelControl2.Text = $"{t("Odczyt")}:";
            labelControl4.Text = $"{t("Numer licznika")}:";
            labelControl1.Text = $"{t("Taryfa")}:";
            labelControl13.Text = $"{t("Komentarz")}:";
            labelControl14.Text = $"{t("Data odczytu")}:";
            labelControl3.Text = $"{t("Wydatek")}:";
            // Falls back to the default unit for this meter type when the property or its settings
            // are null.
            this.labelControlJednostka.Text = this.Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(this.TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(TypLicznika);
            this.textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            this.wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z odczytem licznika")}]";
            this.gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            this.gridColumnWydKwota.Caption = t("Kwota");
            this.gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            this.gridColumnWydKiedy.Caption = t("Kiedy");
            this.gridColumnWydKto.Caption = t("Kto");

            //<WAŻNE>
            this.wydatkiGridLookUpEdit.Properties.DisplayMember = "NazwaWydatku";
            //Nie wiem dla czego ale Designer nie zachował tego binda w InitializeComponents(), a potrzebny jest do tego żeby w wartości pola binowało się NazwaWydatku
            this.wydatkiGridLookUpEdit.ButtonClick += wydatkiGridLookUpEdit_ButtonClick;
            //</WAŻNE>

            this.calcEditOdczyt.CustomDisplayText += this.calcEdit_CustomDisplayText;
            // These handlers come from the base class and are shared with the other meter-reading
            // windows.
            this.calcEditOdczyt.KeyPress += this.calcEdit_KeyPress;
            this.calcEditOdczyt.Enter += this.calcEdit_Enter;
            this.calcEditOdczyt.ParseEditValue += this.calcEdit_ParseEditValue;

            //Po ustawieniu podstawowych wartości:
            this.calcEditOdczyt.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Decimal places come from the property's settings, or from the meter-type default
            // when no settings exist.
            this.calcEditOdczyt.Properties.Precision = this.Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(this.TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);
            this.mruEditNumerLicznika.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.mruEditTaryfa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            //Wielkość okna w zależności od rozmiaru czcionki:
            this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25d) * 9d), this.Height + (int)(Math.Abs(this.Font.Size - 8.25d) * 2d));
        }

        /// <summary>
        /// Both bindings use OnPropertyChanged, so Odczyt and DataOdczytu update on every edit
        /// rather than on leaving the field. When the date editor holds null, DateTime.Now is
        /// written to the data source instead.
        /// </summary>
        public override void UstawBindowania(IModel model)
        {
            base.UstawBindowania(model);

            this.calcEditOdczyt.DataBindings.Add("Value", this, "Odczyt", true, DataSourceUpdateMode.OnPropertyChanged);
            this.dateEditData.DataBindings.Add("DateTime", this, "DataOdczytu", true, DataSourceUpdateMode.OnPropertyChanged)
                .DataSourceNullValue = DateTime.Now;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Puts the cursor on the reading editor when the form opens, because the reading is
            // the main value entered.
            this.ActiveControl = calcEditOdczyt;
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // Zero counts as missing, just like a negative value. Passing ErrorType.None clears
            // the message once the value becomes positive.
            this.errorProvider.SetError(this.calcEditOdczyt, t("Podaj wartość odczytu"),
                this.calcEditOdczyt.Value <= 0 ? ErrorType.Critical : ErrorType.None);
        }

        //Eventy:
        private void gridLookUpEdit1View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // The column shows the text field KwotaWyswietlana, so rows are compared by the
            // numeric Kwota instead. For example, 20 then sorts before 100, where a text
            // comparison would put "100" first. Other columns keep the default sort because
            // Handled stays false for them.
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek op1 = e.RowObject1 as vWydatek;
                vWydatek op2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = op1.Kwota.CompareTo(op2.Kwota);
            }
        }

        private void calcEditOdczyt_EditValueChanged(object sender, EventArgs e)
        {
            // Validation runs again on every change, so the error icon appears or clears while the
            // user types.
            this.SprawdzPoprawnoscDanychWKontrolkach();
        }

        private void dateEditData_KeyDown(object sender, KeyEventArgs e)
        {
            // Intercepts Ctrl+V and tries to read a date from the clipboard text. The editor's
            // value changes only when parsing succeeds.
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                string clip = Clipboard.GetText();
                DateTime? dt = clip.ToNullableDate();

                if (dt.HasValue)
                    (sender as DevExpress.XtraEditors.DateEdit).EditValue = dt;
            }
        }

        //Właściwości:
        protected override void policzOdczytCalkowity()
        {
            // Missing zones count as zero. For example, zones of 120.5, 80 and null give 200.5.
            // Going through the Odczyt setter also raises its change notification.
            this.Odczyt = this.Strefa1.GetValueOrDefault() + this.Strefa2.GetValueOrDefault() + this.Strefa3.GetValueOrDefault();
        }

        public DateTime DataOdczytu
        {
            get
            {
                DateTime dt = dateEditData.DateTime;
                // Drops the time of day, so two readings taken on the same day carry equal dates.
                return new DateTime(dt.Year, dt.Month, dt.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
            }
            set
            {
                this.dateEditData.DateTime = value;
                this.onChange(nameof(this.DataOdczytu));
            }
        }

        public List<string> DostepneKomentarze
        {
            set
            {
                // Clearing first makes each assignment replace the list; a null value leaves the
                // list empty.
                this.textEditKomentarz.Properties.Items.Clear();

                if (value != null)
                    this.textEditKomentarz.Properties.Items.AddRange(value);
            }
        }

        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Returns -1 when no person is set.
        /// </summary>
        public int IdOsoba => this.Osoba == null ? -1 : this.Osoba.IdOsoba;

        public string Komentarz
        {
            // Any value that is not a string reads as null.
            get => this.textEditKomentarz.EditValue as string;
            set => this.textEditKomentarz.EditValue = value;
        }

        public decimal Odczyt
        {
            // Reads the numeric Value, while the setter writes EditValue and then notifies
            // listeners.
            get => this.calcEditOdczyt.Value;
            set
            {
                this.calcEditOdczyt.EditValue = value;
                this.onChange(nameof(this.Odczyt));
            }
        }

        public string Taryfa
        {
            get => this.mruEditTaryfa.EditValue as string;
            set => this.mruEditTaryfa.EditValue = value;
        }

        public string NumerLicznika
        {
            get => this.mruEditNumerLicznika.EditValue as string;
            set => this.mruEditNumerLicznika.EditValue = value;
        }

        public vWydatek WybranyWydatek
        {
            // The editor's value is read as a vWydatek row; any other value gives null.
            get => this.wydatkiGridLookUpEdit.EditValue as vWydatek;
            set => this.wydatkiGridLookUpEdit.EditValue = value;
        }

        //Do poprawnego wypełnienia bazy danych potrzebne jest Id Wydatku
        public int? IdWydatek => this.WybranyWydatek == null ? null : (int?)this.WybranyWydatek.IdWydatek;

        public List<string> DostepneNumeryLicznika
        {
            set
            {
                this.mruEditNumerLicznika.Properties.Items.Clear();

                if (value != null)
                    this.mruEditNumerLicznika.Properties.Items.AddRange(value);
            }
        }

        public List<string> DostepneTaryfy
        {
            set
            {
                // The given tariffs are merged with the defaults for this meter type, without
                // duplicates. For example, A, B merged with defaults B, C gives A, B, C. When the
                // value is null, the defaults are not added either.
                this.mruEditTaryfa.Properties.Items.Clear();

                if (value != null)
                    this.mruEditTaryfa.Properties.Items.AddRange(value.Union(Nieruchomosc.Ustawienia.Domyslnetaryfy(this.TypLicznika))
                        .Distinct().ToArray());
            }
        }

        public List<vWydatek> DostepneWydatki
        {
            // Returns null unless the data source is a List<vWydatek>.
            get => this.wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>;
            set { this.wydatkiGridLookUpEdit.Properties.DataSource = value; }
        }
    }
}
