/*
 * Backs the window for adding or editing one gas meter reading, built on the shared meter-reading
 * base window. Each field is a property over a control, and the form hands itself as the view to a
 * presenter created in the constructor. The constructor order matters: designer controls exist
 * first, then the presenter, then the PropertyChanged hook, then ustawKontrolki, which translates
 * captions, wires editor handlers and applies length and precision limits. Odczyt and DataOdczytu
 * raise onChange and are two-way bound in UstawBindowania. Every reading change re-runs
 * validation, and policzOdczytCalkowity turns zone values into the total reading.
 */
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Okna.Nieruchomosci;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Formularz dodawania/edycji odczytu gazomierza
    /// </summary>
    public partial class FormDodajEdytujNieruchomoscOdczytLicznikaGazu : _BazoweOknoOdczytuLicznikow, IOknoDodajEdytujNieruchomoscOdczytLicznikaView
    {
        #region Konstruktor

        /// <summary>
        /// Tworzy nową instancję klasy <see cref="FormDodajEdytujNieruchomoscOdczytLicznikaGazu"/>.
        /// </summary>
        /// <param name="trybPracy">Tryb pracy okna</param>
        /// <param name="db">Kontekst bazy danych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="nieruchomosc">Właściwa dla odczytu nieruchomość</param>
        /// <param name="kolumnyGridaOdczytyLicznikow">Ustawienia grida prezentującego odczyty liczników (klucz = nazwa kolumny wewnętrzna, wartość = caption)</param>
        /// <param name="wszystkieWydatki">Wszystkie dostępne wydatki</param>
        /// <param name="nieruchomoscOdczytLicznikaDoEdycji">Odczyt nieruchomości wymagający edycji</param>
        public FormDodajEdytujNieruchomoscOdczytLicznikaGazu(
            TrybPracyOkna trybPracy,
            BazaDanych db,
            Uzytkownik zalogowanyUzytkownik,
            Nieruchomosc nieruchomosc,
            Dictionary<string, string> kolumnyGridaOdczytyLicznikow,
            IList<vWydatek> wszystkieWydatki,
            vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) :
            base(trybPracy, db, zalogowanyUzytkownik, nieruchomosc, kolumnyGridaOdczytyLicznikow, wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji)
        {
            // Must run before anything else here, because the presenter setup and ustawKontrolki
            // both work on the controls it creates.
            InitializeComponent();

            // The form passes itself as the view, together with the same database, user, property,
            // expenses and optional reading it gave the base class.
            this.prezenter = new OknoDodajNieruchomoscOdczytLicznikaPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji);

            // Hooked up before the controls are configured.
            this.PropertyChanged += FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged;

            ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);
        }

        #endregion

        #region Metody (protected)

        /// <summary>
        /// Reports gas as the meter type this window handles.
        /// </summary>
        protected override TypLicznika zwrocObslugiwanyTypLicznika()
        {
            return TypLicznika.Gaz;
        }

        protected override void ustawKontrolki(
            TrybPracyOkna trybPracy,
            Dictionary<string, string> kolumnyGridaOdczytyLicznikow)
        {
            // The base configuration runs first; the gas-specific captions and limits below are
            // applied on top of it.
            base.ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);

            this.labelControl2.Text = $"{t("Odczyt")}:";
            this.labelControl4.Text = $"{t("Numer licznika")}:";
            this.labelControl1.Text = $"{t("Taryfa")}:";
            this.labelControl13.Text = $"{t("Komentarz")}:";
            this.labelControl14.Text = $"{t("Data odczytu")}:";
            this.labelControl3.Text = $"{t("Wydatek")}:";
            // Uses the unit set for this meter type in the property's settings, and falls back to
            // the default unit when the property or its settings are null.
            this.labelControlJednostka.Text = this.Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(this.TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(this.TypLicznika);

            this.textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            this.wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z odczytem licznika")}]";

            this.gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            this.gridColumnWydKwota.Caption = t("Kwota");
            this.gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            this.gridColumnWydKiedy.Caption = t("Kiedy");
            this.gridColumnWydKto.Caption = t("Kto");

            // The closed lookup shows the expense's NazwaWydatku, not any of the popup grid
            // columns.
            this.wydatkiGridLookUpEdit.Properties.DisplayMember = $"{nameof(vWydatek.NazwaWydatku)}";

            this.wydatkiGridLookUpEdit.ButtonClick += wydatkiGridLookUpEdit_ButtonClick;
            // The reading editor reuses the shared calculator-edit handlers for display text, key
            // filtering, entering the field and parsing typed text.
            this.calcEditOdczyt.CustomDisplayText += calcEdit_CustomDisplayText;
            this.calcEditOdczyt.KeyPress += calcEdit_KeyPress;
            this.calcEditOdczyt.Enter += calcEdit_Enter;
            this.calcEditOdczyt.ParseEditValue += calcEdit_ParseEditValue;

            this.calcEditOdczyt.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Decimal places follow the property's reading accuracy for this meter type, with the
            // same null fallback as the unit label.
            this.calcEditOdczyt.Properties.Precision = this.Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(this.TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(this.TypLicznika);
            this.mruEditNumerLicznika.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.mruEditTaryfa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            this.textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // Grows the window in proportion to how far the font differs from 8.25 pt; e.g. at
            // 9.75 pt the difference is 1.5, so width grows by (int)13.5 = 13 and height by 3.
            // Because of Math.Abs, a smaller font also enlarges the window.
            this.Size = new Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 9.0), this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 2.0));
        }

        public override void UstawBindowania(IModel model)
        {
            base.UstawBindowania(model);

            // Updates on property change, so every edit in the calculator writes straight into
            // Odczyt.
            this.calcEditOdczyt.DataBindings.Add(nameof(this.calcEditOdczyt.Value), this, nameof(this.Odczyt), true, DataSourceUpdateMode.OnPropertyChanged);
            // When the date editor holds no value, the bound DataOdczytu receives the current date
            // and time instead of null.
            this.dateEditData.DataBindings.Add(nameof(this.dateEditData.DateTime), this, nameof(this.DataOdczytu), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = DateTime.Now;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Puts the cursor in the reading field as soon as the window opens.
            this.ActiveControl = this.calcEditOdczyt;
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // A reading of zero or less is marked as a critical error; any positive value, e.g.
            // 0.001, sets the type to None, which clears the mark.
            this.errorProvider.SetError(this.calcEditOdczyt,
                t("Podaj wartość odczytu"),
                this.calcEditOdczyt.Value <= 0m ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }

        #endregion

        #region Obsługa zdarzeń

        /// <summary>
        /// The amount column uses custom sorting (set in the designer), so rows are ordered by the
        /// numeric Kwota rather than the displayed KwotaWyswietlana. Other columns leave Handled
        /// false and sort normally.
        /// </summary>
        private void gridLookUpEdit1View_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            if (e.Column == this.gridColumnWydKwota)
            {
                var wydatek1 = e.RowObject1 as vWydatek;
                var wydatek2 = e.RowObject2 as vWydatek;

                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        private void calcEditOdczyt_EditValueChanged(object sender, EventArgs e)
        {
            // Revalidates on every value change, so the error mark follows the reading as it is
            // typed.
            this.SprawdzPoprawnoscDanychWKontrolkach();
        }

        private void dateEditData_KeyDown(object sender, KeyEventArgs e)
        {
            // obsługa CTRL+V
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                // Pasting into the date field parses the clipboard text as a date; text that does
                // not parse leaves the current value unchanged.
                var data = Clipboard.GetText().ToNullableDate();

                if (data.HasValue)
                {
                    (sender as DateEdit).EditValue = data;
                }
            }
        }

#endregion

        #region Metody (protected)

        protected override void policzOdczytCalkowity()
        {
            // The total is the sum of the zones, with a missing zone counted as 0; e.g. 120.5,
            // null and 30 give 150.5.
            this.Odczyt = (this.Strefa1 ?? 0) + (this.Strefa2 ?? 0) + (this.Strefa3 ?? 0);
        }

        #endregion

        #region Właściwości

        public DateTime DataOdczytu
        {
            get
            {
                // Drops the time of day and returns midnight of the chosen day in the invariant
                // culture's calendar.
                return new DateTime(this.dateEditData.DateTime.Year, this.dateEditData.DateTime.Month, this.dateEditData.DateTime.Day, CultureInfo.InvariantCulture.Calendar);
            }
            set
            {
                this.dateEditData.DateTime = value;
                // Notifies listeners so bindings and the change handler see the new date.
                this.onChange(nameof(this.DataOdczytu));
            }
        }

        public List<string> DostepneKomentarze
        {
            set
            {
                // Clearing first keeps old suggestions from mixing with the new ones; a null list
                // leaves the suggestions empty.
                this.textEditKomentarz.Properties.Items.Clear();

                if (value != null)
                {
                    this.textEditKomentarz.Properties.Items.AddRange(value);
                }
            }
        }

        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Gives -1 when no person is set.
        /// </summary>
        public int IdOsoba => this.Osoba?.IdOsoba ?? -1;

        public string Komentarz
        {
            get
            {
                // Returns null when the editor holds no value or a value that is not a string.
                return this.textEditKomentarz.EditValue as string;
            }
            set
            {
                this.textEditKomentarz.EditValue = value;
            }
        }

        public decimal Odczyt
        {
            get
            {
                return this.calcEditOdczyt.Value;
            }
            set
            {
                this.calcEditOdczyt.EditValue = value;
                // Setting EditValue alone does not raise the notification, so onChange is called
                // explicitly.
                this.onChange(nameof(this.Odczyt));
            }
        }

        public string Taryfa
        {
            get
            {
                return this.mruEditTaryfa.EditValue as string;
            }
            set
            {
                this.mruEditTaryfa.EditValue = value;
            }
        }

        public string NumerLicznika
        {
            get
            {
                return this.mruEditNumerLicznika.EditValue as string;
            }
            set
            {
                this.mruEditNumerLicznika.EditValue = value;
            }
        }

        public vWydatek WybranyWydatek
        {
            get
            {
                return this.wydatkiGridLookUpEdit.EditValue as vWydatek;
            }
            set
            {
                this.wydatkiGridLookUpEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Null when no expense is chosen, meaning the reading is not linked to any expense.
        /// </summary>
        public int? IdWydatek => this.WybranyWydatek?.IdWydatek;

        public List<string> DostepneNumeryLicznika
        {
            set
            {
                this.mruEditNumerLicznika.Properties.Items.Clear();

                if (value != null)
                {
                    this.mruEditNumerLicznika.Properties.Items.AddRange(value);
                }
            }
        }

        public List<string> DostepneTaryfy
        {
            set
            {
                this.mruEditTaryfa.Properties.Items.Clear();

                if (value != null)
                {
                    // Merges the given tariffs with the default gas tariffs, without duplicates. A
                    // null list leaves the suggestions empty, so the defaults are not added
                    // either.
                    this.mruEditTaryfa.Properties.Items.AddRange(value.Union(Nieruchomosc.Ustawienia.Domyslnetaryfy(this.TypLicznika)).Distinct().ToArray());
                }
            }
        }

        public List<vWydatek> DostepneWydatki
        {
            get
            {
                // Returns null if the data source is anything other than a List of vWydatek.
                return this.wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>;
            }
            set
            {
                this.wydatkiGridLookUpEdit.Properties.DataSource = value;
            }
        }

        #endregion
    }
}
