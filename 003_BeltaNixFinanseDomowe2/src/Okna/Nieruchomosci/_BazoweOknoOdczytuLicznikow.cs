/*
 * Base dialog for adding or editing a meter reading of a property, with up to three zone fields.
 * Derived windows supply the meter type through zwrocObslugiwanyTypLicznika and the total
 * computation through policzOdczytCalkowity; the base versions throw NotImplementedException.
 * ustawKontrolki sets titles from the mode and meter type, then configures the zone calculators
 * from the property's own settings, falling back to the Nieruchomosc.Ustawienia defaults. Zone
 * values go out through Strefa1–Strefa3, which raise PropertyChanged. The OK button's Enabled is
 * bound to PrzyciskOKAktywny, which asks the presenter. Nieruchomosc must be set and TypLicznika
 * overridden before ustawKontrolki runs.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna.Nieruchomosci
{
    public partial class _BazoweOknoOdczytuLicznikow : BazoweOknoOKCancel
    {

        /// <summary>
        /// Decides whether OK may be pressed; while null, PrzyciskOKAktywny reads false. Disposed
        /// and cleared in ZwolnijZasoby.
        /// </summary>
        protected OknoDodajNieruchomoscOdczytLicznikaPrezenter prezenter;
        /// <summary>
        /// Holds the mode passed to the constructor; ustawKontrolki takes its mode as a parameter
        /// instead of reading this field.
        /// </summary>
        protected TrybPracyOkna _trybPracy;

        /// <summary>
        /// Only builds the designer controls; no property, mode or validation handler is set, so
        /// TypLicznika-dependent setup cannot run on this path alone.
        /// </summary>
        public _BazoweOknoOdczytuLicznikow()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only db and the logged-in user are null-checked; nieruchomosc may be null here, but
        /// ustawKontrolki and the display handler read settings through it.
        /// </summary>
        public _BazoweOknoOdczytuLicznikow(
            TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, Nieruchomosc nieruchomosc,
            Dictionary<string, string> kolumnyGridaOdczytyLicznikow,
            IList<vWydatek> wszystkieWydatki,
            vNieruchomoscOdczytLicznika nieruchomoscOdczytLicznikaDoEdycji = null) :
            this()
        {
            // Both checks run before any field is assigned, so a rejected call leaves no partial
            // state behind.
            if (db == null) throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null) throw new NullReferenceException("Zalogowany użytkownik");

            _trybPracy = trybPracy;
            Nieruchomosc = nieruchomosc;

            // The base form calls this handler to validate; derived windows override the method,
            // and the base version returns string.Empty.
            SprawdzenieHandler = SprawdzeniePoprawnosciOdczytuLicznika;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        protected override void ZwolnijZasoby()
        {
            // Removing a handler that was never added is a no-op in C#, so this is harmless
            // whether or not a derived class subscribed it.
            PropertyChanged -= FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged;

            // The null check plus clearing the field makes a second ZwolnijZasoby call skip
            // disposal instead of disposing the presenter twice.
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Ustaw kontrolki
        /// </summary>
        protected virtual void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaOdczytyLicznikow)
        {
            // TypLicznika calls the virtual zwrocObslugiwanyTypLicznika, so a window that does not
            // override it throws NotImplementedException here. An unknown meter type or mode
            // throws NotSupportedException.
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    {
                        switch (TypLicznika)
                        {
                            case TypLicznika.Woda:
                                Text = t("Dodaj odczyt wodomierza");
                                group_Zawartosc.Text = t("Nowy odczyt wodomierza");
                                break;
                            case TypLicznika.Prad:
                                Text = t("Dodaj odczyt licznika prądu");
                                group_Zawartosc.Text = t("Nowy odczyt licznika prądu");
                                break;
                            case TypLicznika.Gaz:
                                Text = t("Dodaj odczyt gazomierza");
                                group_Zawartosc.Text = t("Nowy odczyt gazomierza");
                                break;
                            case TypLicznika.Cieplo:
                                Text = t("Dodaj odczyt ciepłomierza");
                                group_Zawartosc.Text = t("Nowy odczyt ciepłomierza");
                                break;
                            default:
                                throw new NotSupportedException("Nieznany typ licznika");
                        }
                        // Only add mode renames the OK button; edit mode keeps whatever text
                        // btn_OK already has.
                        btn_OK.Text = t("Dodaj");
                    }
                    break;
                case TrybPracyOkna.Edycja:
                    {
                        switch (TypLicznika)
                        {
                            case TypLicznika.Woda:
                                Text = t("Edytuj odczyt wodomierza");
                                group_Zawartosc.Text = t("Zmień odczyt wodomierza");
                                break;
                            case TypLicznika.Prad:
                                Text = t("Edytuj odczyt licznika prądu");
                                group_Zawartosc.Text = t("Zmień odczyt licznika prądu");
                                break;
                            case TypLicznika.Gaz:
                                Text = t("Edytuj odczyt gazomierza");
                                group_Zawartosc.Text = t("Zmień odczyt gazomierza");
                                break;
                            case TypLicznika.Cieplo:
                                Text = t("Edytuj odczyt ciepłomierza");
                                group_Zawartosc.Text = t("Zmień odczyt ciepłomierza");
                                break;
                            default:
                                throw new NotSupportedException("Nieznany typ licznika");
                        }
                    }
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");

            }

            // These texts repeat the designer ones but pass through t() so they follow the current
            // translation.
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");
            xtraTabPageStrefy.Text = t("Strefy");
            simpleButtonObliczOdczytCalkowity.Text = t("Oblicz odczyt całkowity");
            labelControlStrefyOdczytCalkowity.Text = t("Odczyt całkowity liczony jest jako suma odczytów w poszczególnych strefach");

            labelControlStrefa1.Text = $"{t("Strefa")} 1:";
            labelControlStrefa2.Text = $"{t("Strefa")} 2:";
            labelControlStrefa3.Text = $"{t("Strefa")} 3:";

            // The zone tab is both shown and enabled only when the settings say this meter type
            // has zones; otherwise it stays hidden as the designer left it.
            var licznikMaStrefy = Nieruchomosc?.UstawieniaNieruchomosci?.LicznikMaStrefy(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslneLicznikMaStrefy(TypLicznika);
            xtraTabPageStrefy.PageVisible = licznikMaStrefy;
            xtraTabPageStrefy.PageEnabled = licznikMaStrefy;

            // Each of the three unit labels gets the same unit for the current meter type.
            labelControlStrefa1Jednostka.Text = Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(TypLicznika);
            labelControlStrefa2Jednostka.Text = Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(TypLicznika);
            labelControlStrefa3Jednostka.Text = Nieruchomosc?.UstawieniaNieruchomosci?.JednostkaOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaJednostkaOdczytu(TypLicznika);

            // Zone count decides which editors appear. For example, 2 enables and shows zones 1
            // and 2 and hides zone 3. Its VisibleChanged handler then hides the zone 3 labels too.
            var iloscStrefLicznika = Nieruchomosc?.UstawieniaNieruchomosci?.IloscStrefLicznika(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslneIloscStrefLicznika(TypLicznika);

            //Strefa 1
            calcEditStrefa1.CustomDisplayText += calcEdit_CustomDisplayText;
            // Handlers are added with +=, so calling ustawKontrolki twice attaches each handler
            // twice to every zone editor.
            calcEditStrefa1.KeyPress += calcEdit_KeyPress;
            calcEditStrefa1.Enter += calcEdit_Enter;
            calcEditStrefa1.ParseEditValue += calcEdit_ParseEditValue;
            // Input length is capped by the program-wide limit used for amounts.
            calcEditStrefa1.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Editor precision comes from the same reading-precision setting that
            // calcEdit_CustomDisplayText clamps for display.
            calcEditStrefa1.Properties.Precision = Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);
            // Setting Visible fires calcEditStrefa1_VisibleChanged, which keeps the zone label and
            // unit label in step with the editor.
            calcEditStrefa1.Enabled = iloscStrefLicznika >= 1;
            calcEditStrefa1.Visible = iloscStrefLicznika >= 1;

            //Strefa 2
            calcEditStrefa2.CustomDisplayText += calcEdit_CustomDisplayText;
            calcEditStrefa2.KeyPress += calcEdit_KeyPress;
            calcEditStrefa2.Enter += calcEdit_Enter;
            calcEditStrefa2.ParseEditValue += calcEdit_ParseEditValue;
            calcEditStrefa2.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            calcEditStrefa2.Properties.Precision = Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);
            calcEditStrefa2.Enabled = iloscStrefLicznika >= 2;
            calcEditStrefa2.Visible = iloscStrefLicznika >= 2;

            //Strefa 3
            calcEditStrefa3.CustomDisplayText += calcEdit_CustomDisplayText;
            calcEditStrefa3.KeyPress += calcEdit_KeyPress;
            calcEditStrefa3.Enter += calcEdit_Enter;
            calcEditStrefa3.ParseEditValue += calcEdit_ParseEditValue;
            calcEditStrefa3.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            calcEditStrefa3.Properties.Precision = Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);
            calcEditStrefa3.Enabled = iloscStrefLicznika >= 3;
            calcEditStrefa3.Visible = iloscStrefLicznika >= 3;
        }

        /// <summary>
        /// Hook for the validation handler set in the constructor; derived windows override it with
        /// their own checks.
        /// </summary>
        protected virtual string SprawdzeniePoprawnosciOdczytuLicznika() => string.Empty;

        /// <summary>
        /// Zwraca obsługiwany typ licznika
        /// </summary>
        /// <exception cref="NotImplementedException"></exception>
        protected virtual TypLicznika zwrocObslugiwanyTypLicznika()
        {
            throw new NotImplementedException($"Nadpisz mnie w konkretnej implementacji licznika");
        }

        /// <summary>
        /// Called when the total-reading button is clicked; each concrete window decides how the
        /// zone values combine.
        /// </summary>
        protected virtual void policzOdczytCalkowity()
        {
            throw new NotImplementedException($"Nadpisz mnie w konkretnej implementacji licznika");
        }

        /// <summary>
        /// The designer wires both EnabledChanged and VisibleChanged here, but only the editor's
        /// Visible value is copied to the two labels.
        /// </summary>
        private void calcEditStrefa1_VisibleChanged(object sender, EventArgs e)
        {
            labelControlStrefa1.Visible = calcEditStrefa1.Visible;
            labelControlStrefa1Jednostka.Visible = calcEditStrefa1.Visible;
        }

        private void calcEditStrefa2_VisibleChanged(object sender, EventArgs e)
        {
            labelControlStrefa2.Visible = calcEditStrefa2.Visible;
            labelControlStrefa2Jednostka.Visible = calcEditStrefa2.Visible;
        }

        private void calcEditStrefa3_VisibleChanged(object sender, EventArgs e)
        {
            labelControlStrefa3.Visible = calcEditStrefa3.Visible;
            labelControlStrefa3Jednostka.Visible = calcEditStrefa3.Visible;
        }

        /// <summary>
        /// Delegates straight to the overridable computation, so the base window throws here unless
        /// overridden.
        /// </summary>
        private void simpleButtonObliczOdczytCalkowity_Click(object sender, EventArgs e)
        {
            policzOdczytCalkowity();
        }

        /// <summary>
        /// Empty hook for derived windows; ZwolnijZasoby unsubscribes it from PropertyChanged.
        /// </summary>
        protected virtual void FormDodajEdytujNieruchomoscOdczytLicznika_PropertyChanged(object sender, PropertyChangedEventArgs e) { }

        /// <summary>
        /// The windows check their editors here on every change of the reading; OK follows the presenter.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // The base checks run first; then the OK state is taken from the presenter, and with
            // no presenter OK becomes disabled.
            base.SprawdzPoprawnoscDanychWKontrolkach();
            PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        #region Bindowanie danych
        /// <summary>
        /// Zdarzenie OnChange
        /// </summary>
        [Browsable(false)]
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Wywołuje zmianę dla podanej nazwy propoerty
        /// </summary>
        /// <param name="propertyName">Nazwa właściwości</param>
        protected void onChange(string propertyName)
        {
            // Raises only when there are subscribers, such as the OK-button binding added in
            // UstawBindowania.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public virtual void UstawBindowania(IModel model)
        {
            // Binds btn_OK.Enabled to PrzyciskOKAktywny with formatting on, and pushes control
            // changes back to the property as they happen. The setter's equality guard keeps this
            // two-way link from looping.
            btn_OK.DataBindings.Add("Enabled", this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        /**********************************************************/
        /****************** Własności publiczne *******************/
        /**********************************************************/
        #region Własności publiczne
        [Browsable(false)]
        public Nieruchomosc Nieruchomosc { get; set; }

        /// <summary>
        /// Returns -1 when no property is assigned.
        /// </summary>
        [Browsable(false)]
        public int IdNieruchomosc => Nieruchomosc?.IdNieruchomosc ?? -1;

        /// <summary>
        /// Not cached: each read calls the virtual method again.
        /// </summary>
        [Browsable(false)]
        public TypLicznika TypLicznika => zwrocObslugiwanyTypLicznika();

        [Browsable(false)]
        public bool PrzyciskOKAktywny
        {
            // Reads the presenter, not btn_OK.Enabled, so the getter can differ from what the
            // setter last put on the button.
            get
            {
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }
            set
            {
                // Raising only on a real change prevents the binding from echoing the value back
                // endlessly.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        /// <summary>
        /// Flaga oznacza, czy wpisanego odczytu nie należy wykorzystywać do wyliczeń średniego zużycia
        /// </summary>
        [Browsable(false)]
        public bool WykluczZAnaliz { get; set; }

        #region Grupa: Strefa 1
        /// <summary>
        /// A null EditValue maps to null; otherwise the editor's decimal Value is returned. The
        /// setter raises onChange even when the value is the same.
        /// </summary>
        public decimal? Strefa1
        {
            get
            {
                return calcEditStrefa1.EditValue != null ? (decimal?)calcEditStrefa1.Value : null;
            }
            set
            {
                calcEditStrefa1.EditValue = value;
                onChange(nameof(Strefa1));
            }
        }
        #endregion

        #region Grupa: Strefa 2
        /// <summary>
        /// Same mapping as Strefa1, for the second zone editor.
        /// </summary>
        public decimal? Strefa2
        {
            get
            {
                return calcEditStrefa2.EditValue != null ? (decimal?)calcEditStrefa2.Value : null;
            }
            set
            {
                calcEditStrefa2.EditValue = value;
                onChange(nameof(Strefa2));
            }
        }
        #endregion

        #region Grupa: Strefa 3
        /// <summary>
        /// Same mapping as Strefa1, for the third zone editor.
        /// </summary>
        public decimal? Strefa3
        {
            get
            {
                return calcEditStrefa3.EditValue != null ? (decimal?)calcEditStrefa3.Value : null;
            }
            set
            {
                calcEditStrefa3.EditValue = value;
                onChange(nameof(Strefa3));
            }
        }
        #endregion
        #endregion

        #region Zdarzenia kontrolek
        /// <summary>
        /// Precision is clamped to 0..5 before building the format. For example, a setting of 7
        /// becomes "N5", and a setting of -1 becomes "N0". Group separators follow the current
        /// culture, and a null value shows no text.
        /// </summary>
        protected void calcEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            int dokladnosc = Nieruchomosc?.UstawieniaNieruchomosci?.DokladnoscOdczytu(TypLicznika) ?? Nieruchomosc.Ustawienia.DomyslnaDokladnoscOdczytu(TypLicznika);
            if (dokladnosc <= 0)
            {
                dokladnosc = 0;
            }
            else if (dokladnosc > 5)
            {
                dokladnosc = 5;
            }

            e.DisplayText = e.Value != null ? string.Format("{0:N" + dokladnosc.ToString() + "}", e.Value) : null;
        }

        protected void calcEdit_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter closes the calculator popup and is marked handled, so it goes no further.
            if (e.KeyChar == '\r')
            {
                ((CalcEdit)sender).ClosePopup();
                e.Handled = true;
                return;
            }

            // Typing an arithmetic operator opens the calculator popup and forwards the matching
            // numeric-pad key, so the calculation starts from the current value.
            if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
            {
                ((CalcEdit)sender).ShowPopup();

                if (e.KeyChar == '+') ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Add));
                if (e.KeyChar == '-') ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Subtract));
                if (e.KeyChar == '/') ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Divide));
                if (e.KeyChar == '*') ((CalcEdit)sender).SendKey(new KeyEventArgs(Keys.Multiply));
            }
        }

        protected void calcEdit_Enter(object sender, EventArgs e)
        {
            // A zero value is cleared on focus, so the user types into an empty field instead of
            // after a 0.
            if (((CalcEdit)sender).Value == 0)
            {
                ((CalcEdit)sender).EditValue = null;
            }
        }

        protected void calcEdit_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            decimal value;
            // Null, text that does not parse under the current culture, and text whose ToDecimal
            // result is zero all become null. For example, "0,00" is stored as no value rather
            // than as zero.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out value) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        protected void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only the button at index 1 clears the editor; other buttons, and senders that are
            // not a GridLookUpEdit, are ignored.
            if (e.Button.Index == 1)
            {
                var x = sender as GridLookUpEdit;
                if (x != null)
                {
                    x.EditValue = null;
                }
            }
        }
        #endregion
    }
}
