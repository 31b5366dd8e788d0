/*
 * Dialog for adding or editing an overpayment on a standing order. The constructor sets captions
 * and limits for the chosen mode, fills the editors from an existing record if one is passed, and
 * registers a validation callback. Kwota, Data and Komentarz read and write the editor controls
 * directly, and each setter raises PropertyChanged. The amount, date and comment editors all run
 * SprawdzPoprawnoscDanychWKontrolkach on every change, which flags the amount editor while it is
 * zero. The calc editor handlers clear a zero on entry, turn unparsable or zero input into null,
 * format the display with the currency's culture, and pass operator keys to the calculator popup.
 */
using DevExpress.XtraEditors.Controls;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Windows.Forms;
using static System.Math;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujZlecenieStaleNadplata : BazoweOknoOKCancel, IOknoDodajZlecenieStaleNadplataView
    {
        /// <summary>
        /// Kept so that the validation callback can choose its error message for the current mode.
        /// </summary>
        TrybPracyOkna _trybPracy = default(TrybPracyOkna);

        #region Constructors
        public FormDodajEdytujZlecenieStaleNadplata(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik,
                                                    Waluta waluta, vZlecenieStaleNadplata edytowanaNadplata = null)
        {
            // Must run first, because ustawKontrolki and the property setters below work on the
            // controls it creates.
            InitializeComponent();
            _trybPracy = trybPracy;
            Waluta = waluta;
            Osoba = zalogowanyUzytkownik;
            // Sets the date editor to today, so this call must come before the prefill; in edit
            // mode the record's date then replaces today.
            ustawKontrolki(trybPracy);

            if (edytowanaNadplata != null)
            {
                Kwota = edytowanaNadplata.Kwota;
                Data = edytowanaNadplata.DataDodania;
                Komentarz = edytowanaNadplata.Komentarz;
            }

            // The callback returns null when the data are acceptable; otherwise it returns an
            // error message.
            SprawdzenieHandler = SprawdzeniePoprawnoscRatyKredytu;
        }
        #endregion
        #region Methods
        private void ustawKontrolki(TrybPracyOkna trybPracy)
        {
            group_Zawartosc.ShowCaption = false;

            // In Edycja the OK button keeps its designer text. Any other mode throws, so the
            // dialog cannot open half-configured.
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj nadpłatę");
                    group_Zawartosc.Text = t("Nowa nadpłata");
                    group_Zawartosc.CaptionImage = Properties.Resources.add_32x32;
                    btn_OK.Text = t("Dodaj");
                    break;

                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj nadpłatę");
                    group_Zawartosc.Text = t("Edycja nadpłaty");
                    group_Zawartosc.CaptionImage = Properties.Resources.edit_32x32;
                    break;

                default:
                    throw new NotImplementedException("Nieznany tryb pracy");
            }

            labelControl1.Text = string.Format("{0}:", t("Wysokość nadpłaty"));
            labelControl2.Text = string.Format("{0}:", t("Data dodania"));
            labelControl4.Text = string.Format("{0}:", t("Komentarz"));

            calcEditKwotaNadplaty.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            dateEditDataDodania.EditValue = DateTime.Now.Date;            

            // Grows the window by 13 px width and 3 px height per point of font size away from
            // 8.25. For example, a 10.25 font differs by 2, adding 26 and 6. Abs means a smaller
            // font also enlarges the window.
            Size = new System.Drawing.Size(Width + (int)(Abs(Font.Size - 8.25) * 13), Height + (int)(Abs(Font.Size - 8.25) * 3));
        }

        private void calcEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (Waluta != null)
            {
                // With a currency, the value is formatted in that currency's culture. Without one,
                // it gets group separators and up to 11 decimal places.
                e.DisplayText = string.Format(Waluta.CultureInfo, "{0:C}", ((DevExpress.XtraEditors.CalcEdit)sender).Value);
            }
            else
            {
                e.DisplayText = string.Format("{0:#,##0.###########}", ((DevExpress.XtraEditors.CalcEdit)sender).Value);
            }
        }

        private void calcEdit_Enter(object sender, EventArgs e)
        {
            // Usunięcie zera przy wejściu w kontrolkę.
            if (((DevExpress.XtraEditors.CalcEdit)sender).Value == 0)
            {
                ((DevExpress.XtraEditors.CalcEdit)sender).EditValue = null;
            }
        }

        private void calcEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            // A null, non-decimal or zero input is stored as null and marked handled, so the
            // editor is left empty instead of holding 0 or unparsed text.
            decimal wynik;

            // Jeśli wartość wejściowa nie może być sparsowana do decimal,
            // to wpisywany jest null.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out wynik) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        private void calcEdit_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Enter only closes the calculator popup. Handled stops the key from going further.
            if (e.KeyChar == 13) // Enter
            {
                ((DevExpress.XtraEditors.CalcEdit)sender).ClosePopup();
                e.Handled = true;
                return;
            }

            // An arithmetic operator opens the popup and is forwarded as the matching
            // numeric-keypad key, so the operation goes to the calculator.
            if (e.KeyChar == '+' ||
                e.KeyChar == '-' ||
                e.KeyChar == '*' ||
                e.KeyChar == '/')
            {
                ((DevExpress.XtraEditors.CalcEdit)sender).ShowPopup();

                if (e.KeyChar == '+') ((DevExpress.XtraEditors.CalcEdit)sender).SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Add));
                if (e.KeyChar == '-') ((DevExpress.XtraEditors.CalcEdit)sender).SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Subtract));
                if (e.KeyChar == '/') ((DevExpress.XtraEditors.CalcEdit)sender).SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Divide));
                if (e.KeyChar == '*') ((DevExpress.XtraEditors.CalcEdit)sender).SendKey(new KeyEventArgs(System.Windows.Forms.Keys.Multiply));
            }
        }

        private void calcEditKwotaNadplaty_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // The message is always passed. ErrorType.None hides the error once the amount is
            // non-zero; Critical shows it while the amount is zero.
            errorProvider.SetError(calcEditKwotaNadplaty,
                                   t("Podaj kwotę nadpłaty"), Kwota == 0 ? DevExpress.XtraEditors.DXErrorProvider.ErrorType.Critical : DevExpress.XtraEditors.DXErrorProvider.ErrorType.None);
        }

        /// <summary>
        /// The checks run in order (amount, currency, person) and the first failure is returned. It
        /// is formatted as "&lt;mode message&gt;.\n\n&lt;detail&gt;.".
        /// </summary>
        private string SprawdzeniePoprawnoscRatyKredytu()
        {
            string komunikatBledu = "";

            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    komunikatBledu = t("Błąd podczas dodawania nowej nadpłaty");
                    break;
                case TrybPracyOkna.Edycja:
                    komunikatBledu = t("Błąd podczas edycji raty nadpłaty");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            if (Kwota == 0)
                return string.Format("{0}.\n\n{1}.", komunikatBledu, t("Podaj kwotę nadpłaty"));

            if (Waluta == null)
                return string.Format("{0}.\n\n{1}.", komunikatBledu, t("Wybierz walutę (lub 'czym zapłacono') w zleceniu stałym"));

            if (Osoba == null)
                return string.Format("{0}.\n\n{1}.", komunikatBledu, t("Wybierz osobę w zleceniu stałym"));


            return null;
        }

        /// <summary>
        /// Sets up no bindings; values move through the properties below.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
        }
        #endregion

        #region Events

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when there are subscribers.
        /// </summary>
        private void onChange(string propertyName)
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        #endregion

        #region Properties
        public decimal Kwota
        {
            get
            {
                return calcEditKwotaNadplaty.Value;
            }
            set
            {
                calcEditKwotaNadplaty.EditValue = value;
                onChange(nameof(Kwota));
            }
        }
        public DateTime Data
        {
            get
            {
                // Drops the time part, so a value at 14:30 comes back as midnight of the same day.
                return new DateTime(dateEditDataDodania.DateTime.Year, dateEditDataDodania.DateTime.Month, dateEditDataDodania.DateTime.Day);
            }
            set
            {
                dateEditDataDodania.DateTime = value;
                onChange(nameof(Data));
            }
        }
        public string Komentarz
        {
            get
            {
                // Returns null whenever the editor's value is not a string.
                return textEditKomentarz.EditValue as string;
            }
            set
            {
                textEditKomentarz.EditValue = value;
                onChange(nameof(Komentarz));
            }
        }
        /// <summary>
        /// Waluta and Osoba are set only in the constructor. The validation callback rejects either
        /// one being null.
        /// </summary>
        public Waluta Waluta { get; private set; }
        public Uzytkownik Osoba { get; private set; }
        #endregion
    }
}
