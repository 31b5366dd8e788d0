/*
 * Collects one water-meter reading (value, date, meter number, tariff, comment and an optional
 * linked expense) on top of the shared meter-reading base window. The constructor builds the
 * controls, hands the form to a presenter as its view, subscribes to its own PropertyChanged, and
 * then calls ustawKontrolki to translate captions, set the unit, precision and length limits, and
 * attach editor handlers. The view properties read and write the editors directly. Odczyt and
 * DataOdczytu also raise onChange, so the bindings added in UstawBindowania pick up programmatic
 * changes. Validation flags a reading that is not positive, and policzOdczytCalkowity derives the
 * reading from the zone values.
 */
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Layout;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace BeltaNix.FinanseDomowe2.Okna
{
    using Properties;

    public partial class FormDodajEdytujNieruchomoscOdczytLicznikaWody : Nieruchomosci._BazoweOknoOdczytuLicznikow, IOknoDodajEdytujNieruchomoscOdczytLicznikaView
    {
        public FormDodajEdytujNieruchomoscOdczytLicznikaWody(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, Nieruchomosc nieruchomosc, Dictionary<string, string> kolumnyGridaOdczytyLicznikow, IList<vWydatek> wszystkieWydatki, vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) :
            base(trybPracy, db, zalogowanyUzytkownik, nieruchomosc, kolumnyGridaOdczytyLicznikow, wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji)
        {
            // This must run first, because the presenter, ustawKontrolki and every view property
            // work on editors that exist only after it.
            InitializeComponent();

            prezenter = new OknoDodajNieruchomoscOdczytLicznikaPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, nieruchomoscOdczytLicznikaDoEdycji);
            PropertyChanged += FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged;
            ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);
        }


        protected override TypLicznika zwrocObslugiwanyTypLicznika()
        {
            // Reports the water meter type to the base class.
            return TypLicznika.Woda;
        }


        protected override void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaOdczytyLicznikow)
        {
            base.ustawKontrolki(trybPracy, kolumnyGridaOdczytyLicznikow);

            labelControl2.Text = $"{t("Odczyt")}:";
            labelControl4.Text = $"{t("Numer licznika")}:";
            labelControl1.Text = $"{t("Taryfa")}:";
            labelControl13.Text = $"{t("Komentarz")}:";
            labelControl14.Text = $"{t("Data odczytu")}:";
            labelControl3.Text = $"{t("Wydatek")}:";

            // Uses the property's own unit when Nieruchomosc and its settings are present and
            // return one; otherwise it falls back to the default unit for this meter type.
            labelControlJednostka.Text = Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(TypLicznika);

            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z odczytem licznika")}]";
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);

            wydatkiGridLookUpEdit.ButtonClick += wydatkiGridLookUpEdit_ButtonClick;

            calcEditOdczyt.CustomDisplayText += calcEdit_CustomDisplayText;
            calcEditOdczyt.KeyPress += calcEdit_KeyPress;
            calcEditOdczyt.Enter += calcEdit_Enter;
            calcEditOdczyt.ParseEditValue += calcEdit_ParseEditValue;
            // The reading is limited by the amount-length setting, not the name-length one.
            calcEditOdczyt.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Decimal places follow the same rule as the unit: the property's own setting first,
            // then the default for the meter type.
            calcEditOdczyt.Properties.Precision = Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);

            mruEditNumerLicznika.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            mruEditTaryfa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;


            // dopasuj rozmiar okna do rozmiaru czcionki
            this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 9), this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 2));
        }


        public override void UstawBindowania(IModel model)
        {
            base.UstawBindowania(model);

            // OnPropertyChanged pushes every keystroke-level change into Odczyt, which in turn
            // revalidates through EditValueChanged.
            calcEditOdczyt.DataBindings.Add("Value", this, "Odczyt", true, DataSourceUpdateMode.OnPropertyChanged);
            // DateTime.Now is evaluated once, when this line runs, so a null date writes the time
            // the bindings were set up rather than the time of saving.
            dateEditData.DataBindings.Add("DateTime", this, "DataOdczytu", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = DateTime.Now;
        }


        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The cursor starts in the reading field, since that is the value entered most often.
            this.ActiveControl = calcEditOdczyt;
        }


        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // Zero or negative readings get a Critical error, and a positive one clears it with
            // None. For example, 0 shows the message and 12.5 removes it.
            errorProvider.SetError(calcEditOdczyt, t("Podaj wartość odczytu"), calcEditOdczyt.Value <= 0 ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }


        private void gridLookUpEdit1View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Only the amount column is sorted here, and it compares the numeric Kwota instead of
            // the displayed KwotaWyswietlana. Other columns keep default sorting because Handled
            // stays false.
            if (e.Column == gridColumnWydKwota)
            {
                // These casts assume every row in the popup grid is a vWydatek.
                vWydatek wydatek1 = e.RowObject1 as vWydatek;
                vWydatek wydatek2 = e.RowObject2 as vWydatek;

                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }


        #region kontrolki
        private void calcEditOdczyt_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }


        private void dateEditData_KeyDown(object sender, KeyEventArgs e)
        {
            // Ctrl+V sets the date only when the clipboard text parses as a date; otherwise the
            // value is left unchanged.
            if (e.KeyData == (Keys.Control | Keys.V))
            {
                DateTime? data = Clipboard.GetText().ToNullableDate();
                if (data != null)
                    (sender as DevExpress.XtraEditors.DateEdit).EditValue = data;
            }
        }
        #endregion


        protected override void policzOdczytCalkowity()
        {
            // Missing zones count as zero, so zones 12.5, null and 3 give a reading of 15.5. The
            // setter then raises onChange.
            Odczyt = (Strefa1 ?? 0) + (Strefa2 ?? 0) + (Strefa3 ?? 0);
        }


        #region IOknoDodajEdytujNieruchomoscOdczytLicznika
        public DateTime DataOdczytu
        {
            // Drops the time part and returns midnight of the chosen day in the Gregorian
            // calendar.
            get { return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day, CultureInfo.InvariantCulture.Calendar); }
            set
            {
                dateEditData.DateTime = value;

                onChange(nameof(DataOdczytu));
            }
        }


        public List<string> DostepneKomentarze
        {
            set
            {
                // The list is cleared before it is refilled, so passing null leaves it empty.
                textEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    textEditKomentarz.Properties.Items.AddRange(value);
            }
        }


        public vOsobaUstawienia Osoba { get; set; }

	    /// <summary>
	    /// Returns -1 when no person is set.
	    /// </summary>
	    public int IdOsoba => Osoba?.IdOsoba ?? -1;


        /// <summary>
        /// A non-string EditValue, such as null after clearing, reads as null.
        /// </summary>
        public string Komentarz { get { return textEditKomentarz.EditValue as string; } set { textEditKomentarz.EditValue = value; } }


        public decimal Odczyt
        {
            get { return calcEditOdczyt.Value; }
            set
            {
                calcEditOdczyt.EditValue = value;

                onChange(nameof(Odczyt));
            }
        }


        public string Taryfa { get { return mruEditTaryfa.EditValue as string; } set { mruEditTaryfa.EditValue = value; } }


        public string NumerLicznika { get { return mruEditNumerLicznika.EditValue as string; } set { mruEditNumerLicznika.EditValue = value; } }


        /// <summary>
        /// Reads as null after the Clear button is used or when no expense is chosen, which also
        /// makes IdWydatek null.
        /// </summary>
        public vWydatek WybranyWydatek { get { return wydatkiGridLookUpEdit.EditValue as vWydatek; } set { wydatkiGridLookUpEdit.EditValue = value; } }


        public int? IdWydatek => WybranyWydatek?.IdWydatek;


        public List<string> DostepneNumeryLicznika
        {
            set
            {
                mruEditNumerLicznika.Properties.Items.Clear();
                if (value != null)
                    mruEditNumerLicznika.Properties.Items.AddRange(value);
            }
        }

        public List<string> DostepneTaryfy
        {
            set
            {
                mruEditTaryfa.Properties.Items.Clear();
                // Known tariffs are merged with the default tariffs for the meter type, without
                // duplicates. A null list adds nothing at all, not even the defaults.
                if (value != null)
                    mruEditTaryfa.Properties.Items.AddRange(value.Union(Nieruchomosc.Ustawienia.Domyslnetaryfy(TypLicznika)).Distinct().ToArray());
            }
        }


        public List<vWydatek> DostepneWydatki
        {
            // Returns null if the data source was set to anything other than a List<vWydatek>.
            get { return wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>; }
            set { wydatkiGridLookUpEdit.Properties.DataSource = value; }
        }
        #endregion
    }
}
