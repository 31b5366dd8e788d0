/*
 * Provides the dialog for adding or editing a car and acts as the view for
 * OknoDodajSamochodOsobowyPrezenter, which the constructor creates with this form. The car's data
 * is exposed as IOknoDodajEdytujSamochodOsobowyView properties, and nearly every one maps directly
 * onto a single editor control. InitializeComponent must run first so that ustawKontrolki can set
 * translated captions, grid-derived field labels, value ranges and length limits on existing
 * controls. While the user edits, SprawdzPoprawnoscDanychWKontrolkach marks fields in the error
 * provider. SprawdzeniePoprawnosciSamochodu is handed to the base class and returns the first
 * blocking message, or null. Picking an engine type asks the presenter for the matching fuel
 * types, and ZwolnijZasoby detaches the PropertyChanged handler and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Dialog for one passenger car that builds on the shared vehicle add/edit base window. Most
    /// public properties read and write their control on every access rather than keeping a copy.
    /// The exceptions are the KolumnaString4–10 and KolumnaFloat4–10 auto-properties, which have no
    /// control.
    /// </summary>
    public class FormDodajEdytujSamochod : Pojazdy._BazoweOknoDodawaniaEdycjiPojazdu, IOknoDodajEdytujSamochodOsobowyView
    {
        #region Konstruktor

        /// <summary>
        /// samochod defaults to null and goes straight to the presenter. kolumnyGridaPojazdy must
        /// not be null, because ustawKontrolki calls ContainsKey on it.
        /// </summary>
        public FormDodajEdytujSamochod(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami, 
            Dictionary<string, string> kolumnyGridaPojazdy, vPojazdSamochodOsobowy samochod = null)
        {
            // Must come first: every later step, including the presenter and the caption setup,
            // touches controls that only exist after this call.
            InitializeComponent();

            // These checks run before the presenter is built, so a missing database, user or
            // attachment manager stops construction before any state is set up.
            _ = db ?? throw new NullReferenceException("Baza danych");
            _ = zalogowanyUzytkownik ?? throw new NullReferenceException("Zalogowany użytkownik");
            _ = zarzadzanieZalacznikami ?? throw new NullReferenceException("ZarzadzanieZalacznikami");

            this._trybPracy = trybPracy;
            // The presenter is created before ustawKontrolki runs. Handlers such as
            // rodzajSilnikaLookUpEdit_EditValueChanged therefore find it non-null from here on;
            // before this point they rely on the null-conditional call.
            prezenter = new OknoDodajSamochodOsobowyPrezenter(this, db, zalogowanyUzytkownik, samochod);

            //zdarzenia
            this.PropertyChanged += new PropertyChangedEventHandler(FormDodajEdytujSamochod_PropertyChanged);

            // Runs after the PropertyChanged subscription, so any property change raised during
            // setup already refreshes the amount display.
            ustawKontrolki(trybPracy, kolumnyGridaPojazdy, zalogowanyUzytkownik, zarzadzanieZalacznikami);

            // The base class receives the car-specific check as a delegate; a null result from it
            // means the data is acceptable.
            SprawdzenieHandler = SprawdzeniePoprawnosciSamochodu;
        }
        
        #endregion

        #region Metody

        /// <summary>
        /// Any other mode throws, so only Dodawanie and Edycja can open this dialog. Only add
        /// mode renames the OK button; edit mode keeps its designer text.
        /// </summary>
        protected override void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaPojazdy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            //tryb pracy okna
            switch (trybPracy)
            {
                // Add mode also renames the OK button. Edit mode leaves that button's designer
                // text, so only the window and group captions change.
                case TrybPracyOkna.Dodawanie:

                    this.Text = t("Dodaj nowy samochód");
                    group_Zawartosc.Text = t("Nowy samochód");
                    btn_OK.Text = t("Dodaj");

                    break;

                case TrybPracyOkna.Edycja:

                    this.Text = t("Edytuj samochód");
                    group_Zawartosc.Text = t("Zmień samochód");

                    break;

                // Any other TrybPracyOkna value throws here, before any caption is set.
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");
            xtraTabPageUstawienia.Text = t("Ustawienia");
            xtraTabPageZalaczniki.Text = t("Załączniki");

            labelControl6.Text = t("Zdjęcie");
            simpleButtonWybierzZdjecie.Text = t("Wybierz zdjęcie");
            //informacje podstawowe
            string label = kolumnyGridaPojazdy.ContainsKey("Nazwa") ? kolumnyGridaPojazdy["Nazwa"] : null;
            // Each field caption prefers the user's grid column name and falls back to a
            // translated default when the key is missing or blank. For example, {"Nazwa": "Model"}
            // gives "Model:", while a missing key or "  " gives "Marka samochodu:". The colon is
            // always appended.
            label = string.IsNullOrWhiteSpace(label) ? t("Marka samochodu") : label;
            labelControl3.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("NumerRejestracyjny") ? kolumnyGridaPojazdy["NumerRejestracyjny"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Numer rejestracyjny") : label;
            labelControl4.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("RodzajSilnika") ? kolumnyGridaPojazdy["RodzajSilnika"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Rodzaj silnika") : label;
            labelControl11.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("Pojemnosc") ? kolumnyGridaPojazdy["Pojemnosc"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Pojemność") : label;
            labelControl9.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("RodzajPaliwa") ? kolumnyGridaPojazdy["RodzajPaliwa"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Rodzaj paliwa") : label;
            labelControl8.Text = $"{label}:";

            // Engine power has no grid column entry, so its caption is always the translated
            // default.
            labelControl12.Text = $"{t("Moc silnika")}:";

            label = kolumnyGridaPojazdy.ContainsKey("RokProdukcji") ? kolumnyGridaPojazdy["RokProdukcji"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Rok produkcji") : label;
            labelControl10.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("Komentarz") ? kolumnyGridaPojazdy["Komentarz"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Komentarz") : label;
            labelControl1.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("DataZakupu") ? kolumnyGridaPojazdy["DataZakupu"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Data zakupu") : label;
            labelControl13.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("Wlasciciel") ? kolumnyGridaPojazdy["Wlasciciel"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Właściciel") : label;
            labelControl25.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("AdresWlasciciela") ? kolumnyGridaPojazdy["AdresWlasciciela"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Adres") : label;
            labelControl19.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("Wartosc") ? kolumnyGridaPojazdy["Wartosc"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Wartość") : label;
            labelControl14.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaString1") ? kolumnyGridaPojazdy["KolumnaString1"] : null;
            // Generic text and number columns fall back to the translated word plus the column
            // number, e.g. "Tekst1" or "Liczba3".
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Tekst")}1" : label;
            labelControl2.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaString2") ? kolumnyGridaPojazdy["KolumnaString2"] : null;
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Tekst")}2" : label;
            labelControl5.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaString3") ? kolumnyGridaPojazdy["KolumnaString3"] : null;
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Tekst")}3" : label;
            labelControl7.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat1") ? kolumnyGridaPojazdy["KolumnaFloat1"] : null;
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Liczba")}1" : label;
            labelControl16.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat2") ? kolumnyGridaPojazdy["KolumnaFloat2"] : null;
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Liczba")}2" : label;
            labelControl17.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat3") ? kolumnyGridaPojazdy["KolumnaFloat3"] : null;
            label = string.IsNullOrWhiteSpace(label) ? $"{t("Liczba")}3" : label;
            labelControl18.Text = $"{label}:";

            label = kolumnyGridaPojazdy.ContainsKey("Przebieg") ? kolumnyGridaPojazdy["Przebieg"] : null;
            label = string.IsNullOrWhiteSpace(label) ? t("Przebieg") : label;
            labelControl15.Text = $"{label}:";

            #region Ustawienia

            // The settings-tab captions and check boxes are set after the base-tab labels; they
            // take no override from the grid dictionary.
            labelControl20.Text = t("Jednostka przebiegu");
            labelControl21.Text = t("Jednostka mocy");
            checkEditJestBadanyTechnicznie.Text = t("Przechodzi badania techniczne");
            checkEditJestUbezpieczony.Text = t("Jest ubezpieczony");
            checkEditPokazujWAktywach.Text = t("Pokazuj w aktywach");
            #endregion

            // NullText is the placeholder shown while the editor's value is null.
            nazwaTextEdit.Properties.NullText = $"[{t("podaj markę samochodu")}]";
            // Existing popup columns are cleared so a single translated "Value" column is shown.
            // The editor stores the enum Key while displaying the translated text, matching the
            // KeyValuePair entries set through RodzajeSilnikow.
            rodzajSilnikaLookUpEdit.Properties.Columns.Clear();
            rodzajSilnikaLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", t("Rodzaje silników")));
            rodzajSilnikaLookUpEdit.Properties.DisplayMember = nameof(KeyValuePair<RodzajSilnika, string>.Value);
            rodzajSilnikaLookUpEdit.Properties.ValueMember = nameof(KeyValuePair<RodzajSilnika, string>.Key);

            // Same Key/Value layout as the engine list; the entries come from RodzajePaliw.
            rodzajPaliwaLookUpEdit.Properties.Columns.Clear();
            rodzajPaliwaLookUpEdit.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", t("Rodzaje paliw")));
            rodzajPaliwaLookUpEdit.Properties.DisplayMember = nameof(KeyValuePair<RodzajPaliwa, string>.Value);
            rodzajPaliwaLookUpEdit.Properties.ValueMember = nameof(KeyValuePair<RodzajSilnika, string>.Key);

            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";

            // The toggle shows "Nowy" when on and "Używany" when off; the Nowy property reads
            // IsOn.
            toggleSwitchNowy.Properties.OffText = t("Używany");
            toggleSwitchNowy.Properties.OnText = t("Nowy");

            // Replaces the designer's 1500..1500 range. The upper bound becomes the current year,
            // or MinValue + 50 = 1550 if the clock reports a year not after 1500.
            rokProdukcjiSpinEdit.Properties.MinValue = Convert.ToDecimal(1500);
            rokProdukcjiSpinEdit.Properties.MaxValue = (DateTime.Now.Year > rokProdukcjiSpinEdit.Properties.MinValue) ? DateTime.Now.Year : (rokProdukcjiSpinEdit.Properties.MinValue + 50);

            // Three columns are shown in the currency popup, while the closed editor displays only
            // Skrot.
            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";
            lookUpEditWaluty.Properties.Columns.Clear();
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            lookUpEditWaluty.Properties.DisplayMember = nameof(Waluta.Skrot);

            checkEditUszkodzony.Text = t("Uszkodzony");
            checkEditWSerwisie.Text = t("W serwisie");
            checkEditSprzedany.Text = t("Sprzedany");
            checkEditPozyczony.Text = t("Pożyczony");

            przypnijZdarzeniaDoKalkulatora(calcEditKwota);

            // The attachments control needs the user and the manager before the Zalaczniki
            // property or WalidujZalaczniki is used.
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

            //tekst maks
            calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Names, amounts and comments take their limits from the program settings. Capacity
            // and power are capped at 7 characters and mileage at 10.
            nazwaTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            nrRejestracyjnyTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            pojemnoscTextEdit.Properties.MaxLength = 7;
            textEditMocSilnika.Properties.MaxLength = 7;
            textEditPrzebieg.Properties.MaxLength = 10;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            textEditWlasciciel.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            textEditAdresWlasciciela.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            t1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            t2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            t3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            l1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

            // Grows the window in proportion to how far the font is from 8.25 pt. For example, at
            // 9.75 pt the difference is 1.5, so the width grows by (int)55.5 = 55 and the height
            // by (int)19.5 = 19. Math.Abs means a smaller font also enlarges the window; at 8.25
            // pt nothing changes.
            this.Size = new Size
            (
                this.Width + (int)(Math.Abs(Font.Size - 8.25) * 37),
                this.Height + (int)(Math.Abs(Font.Size - 8.25) * 13)
            );
        }
        /// <summary>
        /// Shared Enter handler for capacity, mileage, power and the three number columns. A value
        /// whose text converts to zero is cleared, so the user starts typing into an empty field
        /// instead of after a "0".
        /// </summary>
        private void l1TextEdit_Enter(object sender, EventArgs e)
        {
            if (((TextEdit)sender).EditValue != null && ((TextEdit)sender).EditValue.ToString().ToDouble() == 0)
            {
                ((TextEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Shared parse handler for the same numeric editors. A null value, text that
        /// decimal.TryParse rejects, and a value equal to zero all become null. Setting Handled
        /// stops the editor's own parsing. For example, "abc" and "0" are stored as null, while
        /// "12.5" passes through unchanged.
        /// </summary>
        private void l1TextEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            if ((e.Value == null || !decimal.TryParse(e.Value.ToString(), out decimal _)) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Fuel is cleared before the new list is set. This order matters because the RodzajePaliw
        /// setter may auto-select the only fuel, and clearing afterwards would undo that choice.
        /// The presenter call is null-conditional so events that fire before the presenter exists,
        /// or after ZwolnijZasoby, do not throw.
        /// </summary>
        private void rodzajSilnikaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            //reset rodzaju paliwa
            RodzajPaliwa = null;

            RodzajePaliw = prezenter?.WygenerujRodzajePaliw(RodzajSilnika);

            // Fuel can only be chosen once an engine type is set. The designer starts both the
            // fuel editor and its label disabled.
            rodzajPaliwaLookUpEdit.Enabled = RodzajSilnika != null;
        }
        /// <summary>
        /// Keeps the fuel label's enabled state the same as its editor's.
        /// </summary>
        private void rodzajPaliwaLookUpEdit_EnabledChanged(object sender, EventArgs e)
        {
            labelControl8.Enabled = rodzajPaliwaLookUpEdit.Enabled;
        }
        /// <summary>
        /// Shared by the engine, fuel, production-year and purchase-date editors. In each one the
        /// designer adds the dropdown button first, so the button at index 1 is the second one, and
        /// clicking it clears the value.
        /// </summary>
        private void rodzajSilnikaLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                (sender as BaseEdit).EditValue = null;
            }
        }

        /// <summary>
        /// Shared EditValueChanged handler, also wired to the asset check box, amount and currency
        /// editors. It re-runs the on-screen validation after each change.
        /// </summary>
        private void nazwaTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        /// <summary>
        /// The second currency button (index 1) clears the selection; the cast guards against a
        /// sender of another type.
        /// </summary>
        private void lookUpEditWaluty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            LookUpEdit edit = sender as LookUpEdit;

            if (edit != null && e.Button.Index == 1)
            {
                edit.EditValue = null;
            }
        }

        /// <summary>
        /// BeginInvoke defers the selection until the editor has finished its own focus handling,
        /// which would otherwise reset it. With the "yyyy-MM-dd" mask the text is 10 characters
        /// long, so selection starts at 8 and covers the two day digits. Text shorter than 2
        /// characters starts the selection at 0.
        /// </summary>
        private void dateEditData_Enter(object sender, EventArgs e)
        {
            DateEdit edit = sender as DateEdit;

            BeginInvoke(new MethodInvoker(() =>
            {
                edit.SelectionStart = (edit.Text.Length - 2) >= 0 ? (edit.Text.Length - 2) : 0;
                edit.SelectionLength = 2;
            }));
        }

        /// <summary>
        /// Picks a .png, .bmp, .gif or .jpg file and converts it to 200×200, the picture box's
        /// fixed size. The form's image is replaced only if the resulting path exists. Any
        /// exception from conversion or loading is shown in a message box and leaves the current
        /// picture as it was.
        /// </summary>
        private void simpleButtonWybierzZdjecie_Click(object sender, EventArgs e)
        {
            string sciezkaZdjecia = OtworzZapiszPlik.WskazPlikOknemOpenDialog(
                null, null,
                new string[] { ".png", ".bmp", ".gif", ".jpg" },
                null);

            try
            {
                sciezkaZdjecia = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(sciezkaZdjecia, new Size(200, 200));

                if (Plik.SprawdzCzyIstnieje(sciezkaZdjecia))
                {
                    Zdjecie = Image.FromFile(sciezkaZdjecia);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{t("Błąd podczas zmiany zdjęcia")}.\n{ex.Message}",
                    "BŁĄD !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Applies only when the year is empty. Spinning up starts at the current year, capped at
        /// MaxValue. Spinning down starts at the previous year. Handled stops the editor from
        /// spinning from its empty state.
        /// </summary>
        private void rokProdukcjiSpinEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            SpinEdit edit = sender as SpinEdit;

            if (edit.EditValue == null)
            {
                if(e.IsSpinUp)
                {
                    edit.Value = DateTime.Now.Year <= edit.Properties.MaxValue ? DateTime.Now.Year : edit.Properties.MaxValue;
                }
                else
                {
                    edit.Value = DateTime.Now.Year - 1;
                }

                e.Handled = true;
            }
        }

        /// <summary>
        /// With a currency chosen, the amount is shown in that currency's culture "C" format.
        /// Without one, it uses group separators and up to eleven optional decimals, so 12345.50
        /// shows as 12,345.5 under an English-style culture.
        /// FormDodajEdytujSamochod_PropertyChanged refreshes the editor so this text follows
        /// currency changes.
        /// </summary>
        protected override void calcEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (Waluta != null)
            {
                e.DisplayText = string.Format(Waluta.CultureInfo, "{0:C}", Wartosc);
            }
            else
            {
                e.DisplayText = string.Format("{0:#,##0.###########}", Wartosc);
            }
        }

        /// <summary>
        /// Both table panels are suspended when the tab is about to change. The paired handler
        /// below resumes them, so the two handlers must stay wired together.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            //wyłącza przerysowywanie w zakładkach - wpływa poprawnie na errorProvider
            tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //włącza przerysowywanie w zakładkach - wpływa poprawnie na errorProvider
            tableLayoutPanelInformacjePodstawowe.ResumeLayout();
            tableLayoutPanelInformacjeDodatkowe.ResumeLayout();
        }

        /// <summary>
        /// The amount placeholder prompts for a value only when the car is shown in assets,
        /// matching the validation that requires a positive amount in that case.
        /// </summary>
        private void checkEditPokazujWAktywach_CheckedChanged(object sender, EventArgs e)
        {
            if (checkEditPokazujWAktywach.Checked)
            {
                calcEditKwota.Properties.NullText = $"[{t("Podaj wartość")}]";
            }
            else
            {
                calcEditKwota.Properties.NullText = string.Empty;
            }
        }

        /// <summary>
        /// Appends the unit chosen on the settings tab, e.g. 120000 with "km" becomes "120,000 km"
        /// (separator per current culture). An empty field keeps the editor's default display text,
        /// and an empty unit shows the number alone.
        /// </summary>
        private void textEditPrzebieg_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(JednostkaPrzebiegu))
                {
                    e.DisplayText = $"{Przebieg:#,##0.###########}";
                }
                else
                {
                    e.DisplayText = $"{Przebieg:#,##0.###########} {JednostkaPrzebiegu}";
                }
            }
        }

        /// <summary>
        /// Changing the unit alone does not change the mileage value, so the editor is refreshed to
        /// rebuild its display text.
        /// </summary>
        private void mruEditJednostkaPrzebiegu_EditValueChanged(object sender, EventArgs e)
        {
            //odśwież display text przebiegu
            textEditPrzebieg.Refresh();
        }

        private void mruEditJednostkaMocy_EditValueChanged(object sender, EventArgs e)
        {
            //odśwież display text mocy silnika
            textEditMocSilnika.Refresh();
        }

        /// <summary>
        /// Same rule as the mileage display, using the power unit from the settings tab.
        /// </summary>
        private void textEditMocSilnika_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                if (string.IsNullOrEmpty(JednostkaMocy))
                {
                    e.DisplayText = $"{MocSilnika:#,##0.###########}";
                }
                else
                {
                    e.DisplayText = $"{MocSilnika:#,##0.###########} {JednostkaMocy}";
                }
            }
        }
        /// <summary>
        /// Capacity is always shown with the fixed cm³ suffix. Both a null value and an empty
        /// string keep the default display.
        /// </summary>
        private void pojemnoscTextEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null && !string.IsNullOrEmpty(e.Value.ToString()))
            {
                e.DisplayText = $"{Pojemnosc:#,##0.###########} {"cm³"}";
            }
        }

        /// <summary>
        /// The help button sits beside the mileage field in the layout, and its text explains how
        /// mileage is maintained. The huge AutoPopDelay keeps the hint open until
        /// simpleButtonPomocPojemnosc_Leave restores 5000 ms and hides it. The hint appears at the
        /// mouse position.
        /// </summary>
        private void simpleButtonPomocPojemnosc_Click(object sender, EventArgs e)
        {
            toolTipController.AutoPopDelay = 100000000;
            DevExpress.Utils.SuperToolTip st = utworzSuperTip(
                t("Informacja"),
                $"{t("Przebieg w momencie dodawania samochodu, przebieg aktualny, na stan obecny.")}" +
                $"\n{t("Przebiegu nie należy aktualizować w czasie. Będzie on ustalany automatycznie w momencie dodawania tankowań, serwisów, przeglądów czy ubezpieczeń.")}" +
                $"\n{t("Dodając jedno z powyższych użytkownik może podać przebieg w chwili tankowania, serwisu, przeglądu czy ubezpieczenia.")}" +
                $"\n{t("Na tej podstawie program ustawi aktualny przebieg.")}", null);

            DevExpress.Utils.ToolTipControllerShowEventArgs tt = new DevExpress.Utils.ToolTipControllerShowEventArgs();
            tt.SuperTip = st;
            tt.ToolTipType = DevExpress.Utils.ToolTipType.SuperTip;

            toolTipController.ShowHint(tt, Cursor.Position);
        }

        private void simpleButtonPomocPojemnosc_Leave(object sender, EventArgs e)
        {
            toolTipController.AutoPopDelay = 5000;
            toolTipController.HideHint();
        }

        /// <summary>
        /// After the base load, focus starts in the name field.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            ActiveControl = nazwaTextEdit;
        }

        /// <summary>
        /// Checks run in a fixed order — name, currency when shown in assets, negative capacity,
        /// negative mileage, then attachments — and only the first failure is returned, prefixed by
        /// the mode-specific header. Null capacity or mileage compares as not less than zero, so
        /// empty fields pass. A null return means the car is valid.
        /// </summary>
        private string SprawdzeniePoprawnosciSamochodu()
        {
            string komunikatOTreściBledu = "";
            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    komunikatOTreściBledu = t("Błąd podczas dodawania samochodu");
                    break;

                case TrybPracyOkna.Edycja:
                    komunikatOTreściBledu = t("Błąd podczas edycji samochodu");
                    break;

                // Same mode rule as ustawKontrolki: any mode other than add or edit throws.
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {_trybPracy}");
            }

            if (string.IsNullOrWhiteSpace(Nazwa))
            {
                return $"{komunikatOTreściBledu}.\n\n{t("Podaj nazwę samochodu")}.";
            }
            if (PokazujWAktywach && Waluta == null)
            {
                return $"{komunikatOTreściBledu}.\n\n{t("Wybierz walutę lub odznacz")} '{checkEditPokazujWAktywach.Text}'.";
            }
            if (Pojemnosc < 0)
            {
                return $"{komunikatOTreściBledu}.\n\n{t("Pojemność nie może być mniejsza od zera")}.";
            }
            if(Przebieg < 0)
            {
                return $"{komunikatOTreściBledu}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
            }
            string wiadomoscZZalacznikow = ucZalaczniki.WalidujZalaczniki();
            if (wiadomoscZZalacznikow != null)
            {
                return $"{komunikatOTreściBledu}.\n\n{wiadomoscZZalacznikow}.";
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Removing a newly created delegate works because delegates compare equal by target and
        /// method. The presenter is set to null after disposal, so a second call skips it and
        /// handlers using prezenter?. do nothing. The base cleanup runs last.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            this.PropertyChanged -= new PropertyChangedEventHandler(FormDodajEdytujSamochod_PropertyChanged);
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Marks fields without blocking anything; the blocking checks are in
        /// SprawdzeniePoprawnosciSamochodu. A blank name is marked critical on every call.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();

            //podstawowe
            errorProvider.SetError(nazwaTextEdit, t("Podaj markę samochodu"), string.IsNullOrWhiteSpace(nazwaTextEdit.EditValue as string) ? ErrorType.Critical : ErrorType.None);

            //sprawdź poprawność walut i wartości
            if (checkEditPokazujWAktywach.Checked)
            {
                // With assets on, a missing currency and an amount not above zero are critical.
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), lookUpEditWaluty.EditValue == null ? ErrorType.Critical : ErrorType.None);
                errorProvider.SetError(calcEditKwota, t("Podaj wartość"), calcEditKwota.Value <= 0 ? ErrorType.Critical : ErrorType.None);
                // This warning is set after the critical check for the same control, so it
                // replaces that entry when KwotyTakieSame reports that the displayed and entered
                // amounts differ by rounding.
                if (Wartosc != null && !CultureInfoHelper.KwotyTakieSame(Wartosc.Value, Waluta?.CultureInfo))
                {
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
            }
            else
            {
                // With assets off, the currency error is cleared. The amount gets only the
                // rounding warning, or its error is cleared.
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), ErrorType.None);
                if (Wartosc != null && !CultureInfoHelper.KwotyTakieSame(Wartosc.Value, Waluta?.CultureInfo))
                {
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
                else
                {
                    errorProvider.SetError(calcEditKwota, t("Podaj wartość"), ErrorType.None);
                }
            }

            //ogólne ustawienia
            errorProvider.SetError(pojemnoscTextEdit, t("Pojemność nie może być mniejsza od zera"), Pojemnosc < 0 ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"), Przebieg < 0 ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(textEditMocSilnika, t("Moc silnika nie może być mniejszy od zera"), MocSilnika < 0 ? ErrorType.Critical : ErrorType.None);
        }

        #region Zdarzenia

        /// <summary>
        /// Runs on the form's PropertyChanged. The amount editor is redrawn so
        /// calcEdit_CustomDisplayText reformats it with the current currency.
        /// </summary>
        private void FormDodajEdytujSamochod_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            calcEditKwota.Refresh();
        }

        #endregion

        #region Bindowanie

        /// <summary>
        /// The base bindings are set up first. Each binding links an editor to this form's own
        /// property and writes back on every change. DataSourceNullValue = null makes a cleared
        /// editor store null instead of a default value.
        /// </summary>
        public override void UstawBindowania(DralaVel.FinanseDomowe2.MVP.Models.IModel model)
        {
            base.UstawBindowania(model);

            //podstawowe
            this.nazwaTextEdit.DataBindings.Add("EditValue", this, nameof(Nazwa), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            this.calcEditKwota.DataBindings.Add("EditValue", this, nameof(Wartosc), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            this.lookUpEditWaluty.DataBindings.Add("EditValue", this, nameof(Waluta), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            this.checkEditPokazujWAktywach.DataBindings.Add("Checked", this, nameof(PokazujWAktywach), true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region Interfejs IOknoDodajEdytujSamochodOsobowyView

        #region Informacje podstawowe

        /// <summary>
        /// Setters that call onChange (Nazwa, RodzajSilnika, Wartosc, Waluta, PokazujWAktywach) are
        /// the ones bound in UstawBindowania or read by the display refresh. The other setters only
        /// write to the control.
        /// </summary>
        public string Nazwa
        {
            get { return nazwaTextEdit.EditValue as string; }
            set
            {
                nazwaTextEdit.EditValue = value;
                onChange("Nazwa");
            }
        }

        public string NumerRejestracyjny
        {
            get { return nrRejestracyjnyTextEdit.EditValue as string; }
            set { nrRejestracyjnyTextEdit.EditValue = value; }
        }

        /// <summary>
        /// Null while nothing is selected; otherwise the stored enum Key is unboxed. Setting a
        /// value fires the editor's EditValueChanged, which resets and reloads the fuel list.
        /// </summary>
        public RodzajSilnika? RodzajSilnika
        {
            get
            {
                if (rodzajSilnikaLookUpEdit.EditValue == null)
                {
                    return null;
                }
                return (RodzajSilnika)rodzajSilnikaLookUpEdit.EditValue;
            }
            set
            {
                rodzajSilnikaLookUpEdit.EditValue = value;
                onChange("RodzajSilnika");
            }
        }

        /// <summary>
        /// Write-only. Each value is translated with t() before display, and null removes the data
        /// source.
        /// </summary>
        public Dictionary<RodzajSilnika, string> RodzajeSilnikow
        {
            set
            {
                rodzajSilnikaLookUpEdit.Properties.DataSource = value == null ? null :
                    new BindingSource(value?.ToDictionary(k => k.Key, v => t(v.Value)), null);
            }
        }

        /// <summary>
        /// Reads the editor's text each time; text that does not parse as decimal returns null
        /// instead of throwing.
        /// </summary>
        public decimal? Pojemnosc
        {
            get
            {
                if (pojemnoscTextEdit.EditValue != null)
                {
                    if (decimal.TryParse(pojemnoscTextEdit.EditValue.ToString(), out var pojemnosc)) return pojemnosc; else return null;
                }
                else return null;
            }
            set
            {
                pojemnoscTextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// Setting null is how an engine change clears the fuel before the new list arrives.
        /// </summary>
        public RodzajPaliwa? RodzajPaliwa
        {
            get
            {
                if (rodzajPaliwaLookUpEdit.EditValue == null)
                {
                    return null;
                }
                return (RodzajPaliwa)rodzajPaliwaLookUpEdit.EditValue;
            }
            set { rodzajPaliwaLookUpEdit.EditValue = value; }
        }

        /// <summary>
        /// If the new list holds exactly one entry, that fuel is selected at once, so the user does
        /// not have to pick the only option.
        /// </summary>
        public Dictionary<RodzajPaliwa, string> RodzajePaliw
        {
            set
            {
                BindingSource source = value == null ? null :
                    new BindingSource(value?.ToDictionary(k => k.Key, v => t(v.Value)).ToList(), null);

                rodzajPaliwaLookUpEdit.Properties.DataSource = source;

                //sprawdzenie wybranego rodzaju
                if (source != null && source.Count == 1 && source[0] is KeyValuePair<RodzajPaliwa, string>)
                {
                    RodzajPaliwa = ((KeyValuePair<RodzajPaliwa, string>)(source[0])).Key;
                }
            }
        }

        /// <summary>
        /// Returns null while the spin editor is empty; otherwise its decimal Value is converted to
        /// int.
        /// </summary>
        public int? RokProdukcji
        {
            get
            {
                if (rokProdukcjiSpinEdit.EditValue != null)
                {
                    return Convert.ToInt32(rokProdukcjiSpinEdit.Value);
                }
                return null;
            }
            set { rokProdukcjiSpinEdit.EditValue = value; }
        }

        /// <summary>
        /// Drops the time of day: a value picked with any time returns the same day at midnight,
        /// built with the invariant culture's calendar.
        /// </summary>
        public DateTime? DataZakupu
        {
            get
            {
                if (dateEditData.EditValue == null) return null;
                return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month,
                    dateEditData.DateTime.Day, CultureInfo.InvariantCulture.Calendar);
            }
            set { dateEditData.EditValue = value; }
        }

        /// <summary>
        /// A null image shows the picture box's ErrorImage (the default car picture), so the getter
        /// then returns that image rather than null.
        /// </summary>
        public Image Zdjecie
        {
            get
            {
                return zdjeciePictureBox.Image;
            }
            set
            {
                if (value == null)
                {
                    zdjeciePictureBox.Image = zdjeciePictureBox.ErrorImage;
                }
                else
                {
                    zdjeciePictureBox.Image = value;
                }
            }
        }

        public decimal? MocSilnika
        {
            get
            {
                if (textEditMocSilnika.EditValue != null)
                {
                    if (decimal.TryParse(textEditMocSilnika.EditValue.ToString(), out var moc)) return moc; else return null;
                }
                else return null;
            }
            set
            {
                textEditMocSilnika.EditValue = value;
            }
        }

        /// <summary>
        /// Null only when the editor is empty; otherwise the editor's decimal Value is returned.
        /// </summary>
        public decimal? Wartosc
        {
            get
            {
                if (calcEditKwota.EditValue == null)
                {
                    return null;
                }
                return calcEditKwota.Value;
            }
            set
            {
                calcEditKwota.EditValue = value;
                onChange("Wartosc");
            }
        }

        /// <summary>
        /// The getter returns null unless the data source is a List&lt;Waluta&gt;.
        /// </summary>
        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluty.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluty.Properties.DataSource = value; }
        }

        /// <summary>
        /// No ValueMember is set for this editor, so EditValue holds the Waluta object itself. Any
        /// other content reads as null.
        /// </summary>
        public Waluta Waluta
        {
            get { return lookUpEditWaluty.EditValue as Waluta; }
            set
            {
                lookUpEditWaluty.EditValue = value;
                onChange("Waluta");
            }
        }

        /// <summary>
        /// Derived from the selected currency and null when none is chosen.
        /// </summary>
        public int? IdWaluta
        {
            get
            {
                if (Waluta == null) return null;
                return Waluta.IdWaluta;
            }
        }

        /// <summary>
        /// Bound to the check box in UstawBindowania. It also decides whether validation requires a
        /// currency and a positive value.
        /// </summary>
        public bool PokazujWAktywach
        {
            get { return checkEditPokazujWAktywach.Checked; }
            set
            {
                checkEditPokazujWAktywach.Checked = value;
                onChange("PokazujWAktywach");
            }
        }

        public string Wlasciciel
        {
            get { return textEditWlasciciel.EditValue as string; }
            set { textEditWlasciciel.EditValue = value; }
        }

        public string AdresWlasciciela
        {
            get { return textEditAdresWlasciciela.EditValue as string; }
            set { textEditAdresWlasciciela.EditValue = value; }
        }

        public string Komentarz
        {
            get { return textEditKomentarz.EditValue as string; }
            set
            {
                textEditKomentarz.EditValue = value;
            }
        }

        public string KolumnaString1
        {
            get { return t1TextEdit.EditValue as string; }
            set { t1TextEdit.EditValue = value; }
        }

        public string KolumnaString2
        {
            get { return t2TextEdit.EditValue as string; }
            set { t2TextEdit.EditValue = value; }
        }

        public string KolumnaString3
        {
            get { return t3TextEdit.EditValue as string; }
            set { t3TextEdit.EditValue = value; }
        }

        /// <summary>
        /// KolumnaString4 to KolumnaString10 have no control on this form; whatever is assigned is
        /// simply held and returned.
        /// </summary>
        public string KolumnaString4 { get; set; }

        public string KolumnaString5 { get; set; }

        public string KolumnaString6 { get; set; }

        public string KolumnaString7 { get; set; }

        public string KolumnaString8 { get; set; }

        public string KolumnaString9 { get; set; }

        public string KolumnaString10 { get; set; }

        /// <summary>
        /// Same parse rule as Pojemnosc. Zero never reaches here from typing, because the shared
        /// parse handler turns it into null.
        /// </summary>
        public decimal? KolumnaFloat1
        {
            get
            {
                if (l1TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l1TextEdit.EditValue.ToString(), out var wynik)) return wynik; else return null;
                }
                else return null;
            }
            set
            {
                l1TextEdit.EditValue = value;
            }
        }

        public decimal? KolumnaFloat2
        {
            get
            {
                if (l2TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l2TextEdit.EditValue.ToString(), out var wynik)) return wynik; else return null;
                }
                else return null;
            }
            set
            {
                l2TextEdit.EditValue = value;
            }
        }

        public decimal? KolumnaFloat3
        {
            get
            {
                if (l3TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l3TextEdit.EditValue.ToString(), out var wynik)) return wynik; else return null;
                }
                else return null;
            }
            set
            {
                l3TextEdit.EditValue = value;
            }
        }

        /// <summary>
        /// KolumnaFloat4 to KolumnaFloat10 likewise have no control and only hold the assigned
        /// value.
        /// </summary>
        public decimal? KolumnaFloat4 { get; set; }

        public decimal? KolumnaFloat5 { get; set; }

        public decimal? KolumnaFloat6 { get; set; }

        public decimal? KolumnaFloat7 { get; set; }

        public decimal? KolumnaFloat8 { get; set; }

        public decimal? KolumnaFloat9 { get; set; }

        public decimal? KolumnaFloat10 { get; set; }

        public bool WSerwisie
        {
            get { return checkEditWSerwisie.Checked; }
            set { checkEditWSerwisie.Checked = value; }
        }

        public bool Nowy
        {
            get { return toggleSwitchNowy.IsOn; }
            set { toggleSwitchNowy.IsOn = value; }
        }

        public bool Uszkodzony
        {
            get { return checkEditUszkodzony.Checked; }
            set { checkEditUszkodzony.Checked = value; }
        }

        public bool Sprzedany
        {
            get { return checkEditSprzedany.Checked; }
            set { checkEditSprzedany.Checked = value; }
        }

        public bool Pozyczony
        {
            get { return checkEditPozyczony.Checked; }
            set { checkEditPozyczony.Checked = value; }
        }

        /// <summary>
        /// Mileage displays with its unit, but the getter parses only EditValue, so the unit text
        /// does not affect the number.
        /// </summary>
        public decimal? Przebieg
        {
            get
            {
                if (textEditPrzebieg.EditValue != null)
                {
                    if (decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out var przebieg)) return przebieg; else return null;
                }
                else return null;
            }
            set
            {
                textEditPrzebieg.EditValue = value;
            }
        }
        #endregion

        #region Ustawienia

        /// <summary>
        /// Write-only. The list of offered mileage units is replaced, and null leaves it empty.
        /// </summary>
        public string[] JednostkiPrzebiegu
        {
            set
            {
                mruEditJednostkaPrzebiegu.Properties.Items.Clear();
                if (value != null) mruEditJednostkaPrzebiegu.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// An empty or non-string value makes the mileage display show the number without a unit.
        /// </summary>
        public string JednostkaPrzebiegu
        {
            get { return mruEditJednostkaPrzebiegu.EditValue as string; }
            set { mruEditJednostkaPrzebiegu.EditValue = value; }
        }

        /// <summary>
        /// Same replace-or-clear rule for the power units.
        /// </summary>
        public string[] JednostkiMocy
        {
            set
            {
                mruEditJednostkaMocy.Properties.Items.Clear();
                if (value != null) mruEditJednostkaMocy.Properties.Items.AddRange(value);
            }
        }

        public string JednostkaMocy
        {
            get { return mruEditJednostkaMocy.EditValue as string; }
            set { mruEditJednostkaMocy.EditValue = value; }
        }

        public bool JestBadanyTechnicznie
        {
            get { return checkEditJestBadanyTechnicznie.Checked; }
            set { checkEditJestBadanyTechnicznie.Checked = value; }
        }

        public bool JestUbezpieczony
        {
            get { return checkEditJestUbezpieczony.Checked; }
            set { checkEditJestUbezpieczony.Checked = value; }
        }
        #endregion

        #region Załączniki

        /// <summary>
        /// Passes straight through to the attachments control that ustawKontrolki prepared.
        /// </summary>
        public string[] Zalaczniki
        {
            get
            {
                return ucZalaczniki.Zalaczniki;
            }
            set
            {
                ucZalaczniki.Zalaczniki = value;
            }
        }
        #endregion
        #endregion

        #region Kod wygenerowany przez projektanta

        /// <summary>
        /// Container for designer components; the Dispose override below releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Components are disposed only on an explicit dispose, and the base disposal always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the four tabs and their table layouts and wires the events. Several editors share
        /// one handler: the clear-button handler is wired to the year, fuel and date editors; the
        /// revalidation handler to the asset box, amount and currency; the zero-clearing pair to
        /// capacity, mileage, power and l1–l3. The year range set here is replaced in
        /// ustawKontrolki.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujSamochod));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanelInformacjePodstawowe = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.rokProdukcjiSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.zdjeciePictureBox = new System.Windows.Forms.PictureBox();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.nrRejestracyjnyTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.pojemnoscTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.rodzajSilnikaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.rodzajPaliwaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.checkEditPokazujWAktywach = new DevExpress.XtraEditors.CheckEdit();
            this.calcEditKwota = new DralaVel.Kontrolki.MyCalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.simpleButtonWybierzZdjecie = new DevExpress.XtraEditors.SimpleButton();
            this.toggleSwitchNowy = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
            this.simpleButtonPomocPojemnosc = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.textEditMocSilnika = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.t1TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.t2TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.t3TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.l1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.l2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.l3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl25 = new DevExpress.XtraEditors.LabelControl();
            this.textEditWlasciciel = new DevExpress.XtraEditors.TextEdit();
            this.textEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            this.labelControl19 = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZaawansowane = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanelInformacjeDodatkowe = new System.Windows.Forms.TableLayoutPanel();
            this.textEditAdresWlasciciela = new DevExpress.XtraEditors.MemoEdit();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.checkEditUszkodzony = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditWSerwisie = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditSprzedany = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditPozyczony = new DevExpress.XtraEditors.CheckEdit();
            this.xtraTabPageUstawienia = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl20 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditJednostkaPrzebiegu = new DralaVel.Kontrolki.MyMRUEdit();
            this.checkEditJestBadanyTechnicznie = new DevExpress.XtraEditors.CheckEdit();
            this.checkEditJestUbezpieczony = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl21 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditJednostkaMocy = new DralaVel.Kontrolki.MyMRUEdit();
            this.nrRejestracyjnySamochoduTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokProdukcjiSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdjeciePictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejestracyjnyTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojemnoscTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajSilnikaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPaliwaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazujWAktywach.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNowy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMocSilnika.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t1TextEdit).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t2TextEdit).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t3TextEdit).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWlasciciel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.textEditKomentarz).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPagePodstawowe.SuspendLayout();
            this.xtraTabPageZaawansowane.SuspendLayout();
            this.tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresWlasciciela.Properties)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUszkodzony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWSerwisie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSprzedany.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPozyczony.Properties)).BeginInit();
            this.xtraTabPageUstawienia.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaPrzebiegu).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJestBadanyTechnicznie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJestUbezpieczony.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaMocy).Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejestracyjnySamochoduTextEdit.Properties)).BeginInit();
            this.xtraTabPageZalaczniki.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(546, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.car__32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(784, 417);
            this.group_Zawartosc.Text = "Nowy samochód";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 417);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(784, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(649, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanelInformacjePodstawowe
            // 
            this.tableLayoutPanelInformacjePodstawowe.ColumnCount = 9;
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl3, 2, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.nazwaTextEdit, 3, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl10, 2, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.rokProdukcjiSpinEdit, 3, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.zdjeciePictureBox, 1, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl6, 1, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl4, 5, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.nrRejestracyjnyTextEdit, 6, 1);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.pojemnoscTextEdit, 6, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl9, 5, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl11, 2, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.rodzajSilnikaLookUpEdit, 3, 2);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl8, 2, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.rodzajPaliwaLookUpEdit, 3, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.checkEditPokazujWAktywach, 2, 8);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.calcEditKwota, 3, 9);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl14, 2, 9);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.lookUpEditWaluty, 4, 9);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl13, 5, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.dateEditData, 6, 5);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.simpleButtonWybierzZdjecie, 1, 8);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.toggleSwitchNowy, 6, 6);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl15, 5, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.textEditPrzebieg, 6, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.simpleButtonPomocPojemnosc, 7, 3);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.labelControl12, 2, 4);
            this.tableLayoutPanelInformacjePodstawowe.Controls.Add(this.textEditMocSilnika, 3, 4);
            this.tableLayoutPanelInformacjePodstawowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacjePodstawowe.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInformacjePodstawowe.Name = "tableLayoutPanelInformacjePodstawowe";
            this.tableLayoutPanelInformacjePodstawowe.RowCount = 11;
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjePodstawowe.Size = new System.Drawing.Size(774, 341);
            this.tableLayoutPanelInformacjePodstawowe.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl3.Location = new System.Drawing.Point(241, 23);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(90, 13);
            this.labelControl3.TabIndex = 1;
            this.labelControl3.Text = "Marka samochodu:";
            // 
            // nazwaTextEdit
            // 
            this.nazwaTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nazwaTextEdit.Location = new System.Drawing.Point(337, 20);
            this.nazwaTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.nazwaTextEdit.Name = "nazwaTextEdit";
            this.nazwaTextEdit.Properties.NullText = "[podaj markę samochodu]";
            this.nazwaTextEdit.Size = new System.Drawing.Size(132, 20);
            this.nazwaTextEdit.TabIndex = 2;
            this.nazwaTextEdit.EditValueChanged += new System.EventHandler(this.nazwaTextEdit_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(263, 149);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(68, 13);
            this.labelControl10.TabIndex = 16;
            this.labelControl10.Text = "Rok produkcji:";
            // 
            // rokProdukcjiSpinEdit
            // 
            this.rokProdukcjiSpinEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rokProdukcjiSpinEdit.EditValue = new decimal(new int[] { 1500, 0, 0, 0 });
            this.rokProdukcjiSpinEdit.Location = new System.Drawing.Point(337, 146);
            this.rokProdukcjiSpinEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.rokProdukcjiSpinEdit.Name = "rokProdukcjiSpinEdit";
            this.rokProdukcjiSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.rokProdukcjiSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.rokProdukcjiSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.rokProdukcjiSpinEdit.Properties.IsFloatValue = false;
            this.rokProdukcjiSpinEdit.Properties.Mask.EditMask = "N00";
            this.rokProdukcjiSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.rokProdukcjiSpinEdit.Properties.MaxValue = new decimal(new int[] { 1500, 0, 0, 0 });
            this.rokProdukcjiSpinEdit.Properties.MinValue = new decimal(new int[] { 1500, 0, 0, 0 });
            this.rokProdukcjiSpinEdit.Size = new System.Drawing.Size(132, 20);
            this.rokProdukcjiSpinEdit.TabIndex = 17;
            this.rokProdukcjiSpinEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rodzajSilnikaLookUpEdit_ButtonClick);
            this.rokProdukcjiSpinEdit.Spin += new DevExpress.XtraEditors.Controls.SpinEventHandler(this.rokProdukcjiSpinEdit_Spin);
            // 
            // zdjeciePictureBox
            // 
            this.zdjeciePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zdjeciePictureBox.ErrorImage = global::BeltaNix.FinanseDomowe2.Properties.Resources.car_128x128;
            this.zdjeciePictureBox.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.car_128x128;
            this.zdjeciePictureBox.InitialImage = global::BeltaNix.FinanseDomowe2.Properties.Resources.car_128x128;
            this.zdjeciePictureBox.Location = new System.Drawing.Point(18, 51);
            this.zdjeciePictureBox.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            this.zdjeciePictureBox.MaximumSize = new System.Drawing.Size(200, 200);
            this.zdjeciePictureBox.MinimumSize = new System.Drawing.Size(200, 200);
            this.zdjeciePictureBox.Name = "zdjeciePictureBox";
            this.tableLayoutPanelInformacjePodstawowe.SetRowSpan(this.zdjeciePictureBox, 6);
            this.zdjeciePictureBox.Size = new System.Drawing.Size(200, 200);
            this.zdjeciePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.zdjeciePictureBox.TabIndex = 19;
            this.zdjeciePictureBox.TabStop = false;
            // 
            // labelControl6
            // 
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl6.Location = new System.Drawing.Point(18, 32);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(34, 13);
            this.labelControl6.TabIndex = 0;
            this.labelControl6.Text = "Zdjęcie";
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(485, 23);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(102, 13);
            this.labelControl4.TabIndex = 3;
            this.labelControl4.Text = "Numer rejestracyjny:";
            // 
            // nrRejestracyjnyTextEdit
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.nrRejestracyjnyTextEdit, 2);
            this.nrRejestracyjnyTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrRejestracyjnyTextEdit.Location = new System.Drawing.Point(593, 20);
            this.nrRejestracyjnyTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.nrRejestracyjnyTextEdit.Name = "nrRejestracyjnyTextEdit";
            this.nrRejestracyjnyTextEdit.Size = new System.Drawing.Size(162, 20);
            this.nrRejestracyjnyTextEdit.TabIndex = 4;
            // 
            // pojemnoscTextEdit
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.pojemnoscTextEdit, 2);
            this.pojemnoscTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pojemnoscTextEdit.Location = new System.Drawing.Point(593, 51);
            this.pojemnoscTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.pojemnoscTextEdit.Name = "pojemnoscTextEdit";
            this.pojemnoscTextEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.pojemnoscTextEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.pojemnoscTextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.pojemnoscTextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.pojemnoscTextEdit.Size = new System.Drawing.Size(162, 20);
            this.pojemnoscTextEdit.TabIndex = 8;
            this.pojemnoscTextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.pojemnoscTextEdit.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.pojemnoscTextEdit_CustomDisplayText);
            this.pojemnoscTextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(532, 54);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(55, 13);
            this.labelControl9.TabIndex = 7;
            this.labelControl9.Text = "Pojemność:";
            // 
            // labelControl11
            // 
            this.labelControl11.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl11.Location = new System.Drawing.Point(263, 54);
            this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(68, 13);
            this.labelControl11.TabIndex = 5;
            this.labelControl11.Text = "Rodzaj silnika:";
            // 
            // rodzajSilnikaLookUpEdit
            // 
            this.rodzajSilnikaLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rodzajSilnikaLookUpEdit.Location = new System.Drawing.Point(337, 51);
            this.rodzajSilnikaLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.rodzajSilnikaLookUpEdit.Name = "rodzajSilnikaLookUpEdit";
            this.rodzajSilnikaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.rodzajSilnikaLookUpEdit.Properties.NullText = "";
            this.rodzajSilnikaLookUpEdit.Size = new System.Drawing.Size(132, 20);
            this.rodzajSilnikaLookUpEdit.TabIndex = 6;
            this.rodzajSilnikaLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rodzajSilnikaLookUpEdit_ButtonClick);
            this.rodzajSilnikaLookUpEdit.EditValueChanged += new System.EventHandler(this.rodzajSilnikaLookUpEdit_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Enabled = false;
            this.labelControl8.Location = new System.Drawing.Point(261, 85);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(70, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Rodzaj paliwa:";
            // 
            // rodzajPaliwaLookUpEdit
            // 
            this.rodzajPaliwaLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rodzajPaliwaLookUpEdit.Enabled = false;
            this.rodzajPaliwaLookUpEdit.Location = new System.Drawing.Point(337, 82);
            this.rodzajPaliwaLookUpEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.rodzajPaliwaLookUpEdit.Name = "rodzajPaliwaLookUpEdit";
            this.rodzajPaliwaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.rodzajPaliwaLookUpEdit.Properties.NullText = "";
            this.rodzajPaliwaLookUpEdit.Size = new System.Drawing.Size(132, 20);
            this.rodzajPaliwaLookUpEdit.TabIndex = 10;
            this.rodzajPaliwaLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rodzajSilnikaLookUpEdit_ButtonClick);
            this.rodzajPaliwaLookUpEdit.EnabledChanged += new System.EventHandler(this.rodzajPaliwaLookUpEdit_EnabledChanged);
            // 
            // checkEditPokazujWAktywach
            // 
            this.checkEditPokazujWAktywach.AutoSizeInLayoutControl = true;
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.checkEditPokazujWAktywach, 4);
            this.checkEditPokazujWAktywach.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.checkEditPokazujWAktywach.Location = new System.Drawing.Point(241, 268);
            this.checkEditPokazujWAktywach.Name = "checkEditPokazujWAktywach";
            this.checkEditPokazujWAktywach.Properties.Appearance.Options.UseTextOptions = true;
            this.checkEditPokazujWAktywach.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.checkEditPokazujWAktywach.Properties.AutoWidth = true;
            this.checkEditPokazujWAktywach.Properties.Caption = "Pokazuj w aktywach";
            this.checkEditPokazujWAktywach.Size = new System.Drawing.Size(346, 19);
            this.checkEditPokazujWAktywach.TabIndex = 21;
            this.checkEditPokazujWAktywach.CheckedChanged += new System.EventHandler(this.checkEditPokazujWAktywach_CheckedChanged);
            this.checkEditPokazujWAktywach.EditValueChanged += new System.EventHandler(this.nazwaTextEdit_EditValueChanged);
            // 
            // calcEditKwota
            // 
            this.calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.calcEditKwota.Location = new System.Drawing.Point(337, 293);
            this.calcEditKwota.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.calcEditKwota.Name = "calcEditKwota";
            this.calcEditKwota.Properties.AllowMouseWheel = false;
            this.calcEditKwota.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.calc_16x16;
            this.calcEditKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.calcEditKwota.Properties.ShowCloseButton = true;
            this.calcEditKwota.Size = new System.Drawing.Size(132, 22);
            this.calcEditKwota.TabIndex = 23;
            this.calcEditKwota.EditValueChanged += new System.EventHandler(this.nazwaTextEdit_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl14.Location = new System.Drawing.Point(287, 296);
            this.labelControl14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl14.Name = "labelControl14";
            this.labelControl14.Size = new System.Drawing.Size(44, 13);
            this.labelControl14.TabIndex = 22;
            this.labelControl14.Text = "Wartość:";
            // 
            // lookUpEditWaluty
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.lookUpEditWaluty, 2);
            this.lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            this.lookUpEditWaluty.Location = new System.Drawing.Point(475, 294);
            this.lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 8);
            this.lookUpEditWaluty.Name = "lookUpEditWaluty";
            this.lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(-10))});
            this.lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            this.lookUpEditWaluty.Size = new System.Drawing.Size(83, 20);
            this.lookUpEditWaluty.TabIndex = 24;
            this.lookUpEditWaluty.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.lookUpEditWaluty_ButtonClick);
            this.lookUpEditWaluty.EditValueChanged += new System.EventHandler(this.nazwaTextEdit_EditValueChanged);
            // 
            // labelControl13
            // 
            this.labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl13.Location = new System.Drawing.Point(523, 149);
            this.labelControl13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(64, 13);
            this.labelControl13.TabIndex = 18;
            this.labelControl13.Text = "Data zakupu:";
            // 
            // dateEditData
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.dateEditData, 2);
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(593, 146);
            this.dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.dateEditData.Name = "dateEditData";
            this.dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)2)});
            this.dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditData.Properties.ShowWeekNumbers = true;
            this.dateEditData.Size = new System.Drawing.Size(162, 20);
            this.dateEditData.TabIndex = 19;
            this.dateEditData.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.rodzajSilnikaLookUpEdit_ButtonClick);
            this.dateEditData.Enter += new System.EventHandler(this.dateEditData_Enter);
            // 
            // simpleButtonWybierzZdjecie
            // 
            this.simpleButtonWybierzZdjecie.AutoSize = true;
            this.simpleButtonWybierzZdjecie.Location = new System.Drawing.Point(18, 257);
            this.simpleButtonWybierzZdjecie.Name = "simpleButtonWybierzZdjecie";
            this.simpleButtonWybierzZdjecie.Padding = new System.Windows.Forms.Padding(4);
            this.simpleButtonWybierzZdjecie.Size = new System.Drawing.Size(92, 30);
            this.simpleButtonWybierzZdjecie.TabIndex = 0;
            this.simpleButtonWybierzZdjecie.Text = "Wybierz zdjęcie";
            this.simpleButtonWybierzZdjecie.Click += new System.EventHandler(this.simpleButtonWybierzZdjecie_Click);
            // 
            // toggleSwitchNowy
            // 
            this.tableLayoutPanelInformacjePodstawowe.SetColumnSpan(this.toggleSwitchNowy, 2);
            this.toggleSwitchNowy.Dock = System.Windows.Forms.DockStyle.Top;
            this.toggleSwitchNowy.Location = new System.Drawing.Point(593, 177);
            this.toggleSwitchNowy.Name = "toggleSwitchNowy";
            this.toggleSwitchNowy.Properties.AutoWidth = true;
            this.toggleSwitchNowy.Properties.OffText = "Używany";
            this.toggleSwitchNowy.Properties.OnText = "Nowy";
            this.toggleSwitchNowy.Size = new System.Drawing.Size(162, 24);
            this.toggleSwitchNowy.TabIndex = 20;
            // 
            // labelControl15
            // 
            this.labelControl15.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl15.Location = new System.Drawing.Point(542, 85);
            this.labelControl15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(45, 13);
            this.labelControl15.TabIndex = 11;
            this.labelControl15.Text = "Przebieg:";
            // 
            // textEditPrzebieg
            // 
            this.textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditPrzebieg.Location = new System.Drawing.Point(593, 83);
            this.textEditPrzebieg.Margin = new System.Windows.Forms.Padding(3, 4, 3, 8);
            this.textEditPrzebieg.Name = "textEditPrzebieg";
            this.textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPrzebieg.Size = new System.Drawing.Size(132, 20);
            this.textEditPrzebieg.TabIndex = 12;
            this.textEditPrzebieg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.textEditPrzebieg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebieg_CustomDisplayText);
            this.textEditPrzebieg.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // simpleButtonPomocPojemnosc
            // 
            this.simpleButtonPomocPojemnosc.AutoSize = true;
            this.simpleButtonPomocPojemnosc.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonPomocPojemnosc.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.help16x16;
            this.simpleButtonPomocPojemnosc.Location = new System.Drawing.Point(731, 82);
            this.simpleButtonPomocPojemnosc.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.simpleButtonPomocPojemnosc.Name = "simpleButtonPomocPojemnosc";
            this.simpleButtonPomocPojemnosc.Size = new System.Drawing.Size(24, 22);
            this.simpleButtonPomocPojemnosc.TabIndex = 13;
            this.simpleButtonPomocPojemnosc.TabStop = false;
            this.simpleButtonPomocPojemnosc.Click += new System.EventHandler(this.simpleButtonPomocPojemnosc_Click);
            this.simpleButtonPomocPojemnosc.Leave += new System.EventHandler(this.simpleButtonPomocPojemnosc_Leave);
            // 
            // labelControl12
            // 
            this.labelControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl12.Location = new System.Drawing.Point(277, 118);
            this.labelControl12.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Size = new System.Drawing.Size(54, 13);
            this.labelControl12.TabIndex = 14;
            this.labelControl12.Text = "Moc silnika:";
            // 
            // textEditMocSilnika
            // 
            this.textEditMocSilnika.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditMocSilnika.Location = new System.Drawing.Point(337, 115);
            this.textEditMocSilnika.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditMocSilnika.Name = "textEditMocSilnika";
            this.textEditMocSilnika.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditMocSilnika.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditMocSilnika.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditMocSilnika.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditMocSilnika.Size = new System.Drawing.Size(132, 20);
            this.textEditMocSilnika.TabIndex = 15;
            this.textEditMocSilnika.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.textEditMocSilnika.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditMocSilnika_CustomDisplayText);
            this.textEditMocSilnika.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(34, 110);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(55, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Komentarz:";
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(53, 191);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(36, 13);
            this.labelControl5.TabIndex = 8;
            this.labelControl5.Text = "Tekst2:";
            // 
            // t1TextEdit
            // 
            this.t1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t1TextEdit.Location = new System.Drawing.Point(95, 157);
            this.t1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.t1TextEdit.Name = "t1TextEdit";
            this.t1TextEdit.Size = new System.Drawing.Size(120, 20);
            this.t1TextEdit.TabIndex = 7;
            // 
            // t2TextEdit
            // 
            this.t2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t2TextEdit.Location = new System.Drawing.Point(95, 188);
            this.t2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.t2TextEdit.Name = "t2TextEdit";
            this.t2TextEdit.Size = new System.Drawing.Size(120, 20);
            this.t2TextEdit.TabIndex = 9;
            // 
            // t3TextEdit
            // 
            this.t3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.t3TextEdit.Location = new System.Drawing.Point(95, 219);
            this.t3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.t3TextEdit.Name = "t3TextEdit";
            this.t3TextEdit.Size = new System.Drawing.Size(120, 20);
            this.t3TextEdit.TabIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(53, 222);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(36, 13);
            this.labelControl7.TabIndex = 10;
            this.labelControl7.Text = "Tekst3:";
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(53, 160);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(36, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Tekst1:";
            // 
            // labelControl16
            // 
            this.labelControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl16.Location = new System.Drawing.Point(241, 160);
            this.labelControl16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(39, 13);
            this.labelControl16.TabIndex = 12;
            this.labelControl16.Text = "Liczba1:";
            // 
            // l1TextEdit
            // 
            this.l1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l1TextEdit.Location = new System.Drawing.Point(286, 157);
            this.l1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.l1TextEdit.Name = "l1TextEdit";
            this.l1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l1TextEdit.Size = new System.Drawing.Size(120, 20);
            this.l1TextEdit.TabIndex = 13;
            this.l1TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.l1TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // labelControl17
            // 
            this.labelControl17.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl17.Location = new System.Drawing.Point(241, 191);
            this.labelControl17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(39, 13);
            this.labelControl17.TabIndex = 14;
            this.labelControl17.Text = "Liczba2:";
            // 
            // l2TextEdit
            // 
            this.l2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l2TextEdit.Location = new System.Drawing.Point(286, 188);
            this.l2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.l2TextEdit.Name = "l2TextEdit";
            this.l2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l2TextEdit.Size = new System.Drawing.Size(120, 20);
            this.l2TextEdit.TabIndex = 15;
            this.l2TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.l2TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // labelControl18
            // 
            this.labelControl18.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl18.Location = new System.Drawing.Point(241, 222);
            this.labelControl18.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Size = new System.Drawing.Size(39, 13);
            this.labelControl18.TabIndex = 16;
            this.labelControl18.Text = "Liczba3:";
            // 
            // l3TextEdit
            // 
            this.l3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.l3TextEdit.Location = new System.Drawing.Point(286, 219);
            this.l3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.l3TextEdit.Name = "l3TextEdit";
            this.l3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.l3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.l3TextEdit.Size = new System.Drawing.Size(120, 20);
            this.l3TextEdit.TabIndex = 17;
            this.l3TextEdit.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.l1TextEdit_ParseEditValue);
            this.l3TextEdit.Enter += new System.EventHandler(this.l1TextEdit_Enter);
            // 
            // labelControl25
            // 
            this.labelControl25.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl25.Location = new System.Drawing.Point(39, 27);
            this.labelControl25.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl25.Name = "labelControl25";
            this.labelControl25.Size = new System.Drawing.Size(50, 13);
            this.labelControl25.TabIndex = 0;
            this.labelControl25.Text = "Właściciel:";
            // 
            // textEditWlasciciel
            // 
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.textEditWlasciciel, 3);
            this.textEditWlasciciel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditWlasciciel.Location = new System.Drawing.Point(95, 24);
            this.textEditWlasciciel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditWlasciciel.Name = "textEditWlasciciel";
            this.textEditWlasciciel.Properties.ValidateOnEnterKey = true;
            this.textEditWlasciciel.Size = new System.Drawing.Size(185, 20);
            this.textEditWlasciciel.TabIndex = 1;
            // 
            // textEditKomentarz
            // 
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.textEditKomentarz, 4);
            this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditKomentarz.Location = new System.Drawing.Point(95, 106);
            this.textEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditKomentarz.Name = "textEditKomentarz";
            ((DevExpress.XtraEditors.MRUEdit)this.textEditKomentarz).Properties.NullText = "[dodatkowy komentarz]";
            this.textEditKomentarz.Size = new System.Drawing.Size(311, 20);
            this.textEditKomentarz.TabIndex = 5;
            // 
            // labelControl19
            // 
            this.labelControl19.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl19.Location = new System.Drawing.Point(57, 58);
            this.labelControl19.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl19.Name = "labelControl19";
            this.labelControl19.Size = new System.Drawing.Size(32, 13);
            this.labelControl19.TabIndex = 2;
            this.labelControl19.Text = "Adres:";
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPagePodstawowe;
            this.xtraTabControl.Size = new System.Drawing.Size(780, 372);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
                this.xtraTabPagePodstawowe,
                this.xtraTabPageZaawansowane,
                this.xtraTabPageUstawienia,
                this.xtraTabPageZalaczniki});
            this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
            this.xtraTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl_SelectedPageChanging);
            // 
            // xtraTabPagePodstawowe
            // 
            this.xtraTabPagePodstawowe.Controls.Add(this.tableLayoutPanelInformacjePodstawowe);
            this.xtraTabPagePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            this.xtraTabPagePodstawowe.Size = new System.Drawing.Size(774, 341);
            this.xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZaawansowane
            // 
            this.xtraTabPageZaawansowane.Controls.Add(this.tableLayoutPanelInformacjeDodatkowe);
            this.xtraTabPageZaawansowane.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.additional_info_16x16;
            this.xtraTabPageZaawansowane.Name = "xtraTabPageZaawansowane";
            this.xtraTabPageZaawansowane.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageZaawansowane.Text = "Informacje dodatkowe";
            // 
            // tableLayoutPanelInformacjeDodatkowe
            // 
            this.tableLayoutPanelInformacjeDodatkowe.ColumnCount = 7;
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl25, 1, 1);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.textEditWlasciciel, 2, 1);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl19, 1, 2);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.textEditKomentarz, 2, 3);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl1, 1, 3);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl2, 1, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.t3TextEdit, 2, 7);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.t2TextEdit, 2, 6);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl7, 1, 7);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl5, 1, 6);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.t1TextEdit, 2, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl16, 4, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl17, 4, 6);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.labelControl18, 4, 7);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.l1TextEdit, 5, 5);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.l2TextEdit, 5, 6);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.l3TextEdit, 5, 7);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.textEditAdresWlasciciela, 2, 2);
            this.tableLayoutPanelInformacjeDodatkowe.Controls.Add(this.tableLayoutPanel1, 1, 8);
            this.tableLayoutPanelInformacjeDodatkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelInformacjeDodatkowe.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanelInformacjeDodatkowe.Name = "tableLayoutPanelInformacjeDodatkowe";
            this.tableLayoutPanelInformacjeDodatkowe.RowCount = 10;
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanelInformacjeDodatkowe.Size = new System.Drawing.Size(443, 299);
            this.tableLayoutPanelInformacjeDodatkowe.TabIndex = 0;
            // 
            // textEditAdresWlasciciela
            // 
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.textEditAdresWlasciciela, 3);
            this.textEditAdresWlasciciela.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditAdresWlasciciela.Location = new System.Drawing.Point(95, 55);
            this.textEditAdresWlasciciela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.textEditAdresWlasciciela.Name = "textEditAdresWlasciciela";
            this.textEditAdresWlasciciela.Size = new System.Drawing.Size(185, 40);
            this.textEditAdresWlasciciela.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(this.tableLayoutPanel1, 5);
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.checkEditUszkodzony, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditWSerwisie, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditSprzedany, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.checkEditPozyczony, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(31, 247);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.Size = new System.Drawing.Size(378, 30);
            this.tableLayoutPanel1.TabIndex = 18;
            // 
            // checkEditUszkodzony
            // 
            this.checkEditUszkodzony.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditUszkodzony.Location = new System.Drawing.Point(171, 3);
            this.checkEditUszkodzony.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            this.checkEditUszkodzony.Name = "checkEditUszkodzony";
            this.checkEditUszkodzony.Properties.AutoWidth = true;
            this.checkEditUszkodzony.Properties.Caption = "Uszkodzony";
            this.checkEditUszkodzony.Size = new System.Drawing.Size(79, 19);
            this.checkEditUszkodzony.TabIndex = 2;
            // 
            // checkEditWSerwisie
            // 
            this.checkEditWSerwisie.Dock = System.Windows.Forms.DockStyle.Top;
            this.checkEditWSerwisie.Location = new System.Drawing.Point(87, 3);
            this.checkEditWSerwisie.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            this.checkEditWSerwisie.Name = "checkEditWSerwisie";
            this.checkEditWSerwisie.Properties.AutoWidth = true;
            this.checkEditWSerwisie.Properties.Caption = "W serwisie";
            this.checkEditWSerwisie.Size = new System.Drawing.Size(73, 19);
            this.checkEditWSerwisie.TabIndex = 1;
            // 
            // checkEditSprzedany
            // 
            this.checkEditSprzedany.Location = new System.Drawing.Point(3, 3);
            this.checkEditSprzedany.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            this.checkEditSprzedany.Name = "checkEditSprzedany";
            this.checkEditSprzedany.Properties.AutoWidth = true;
            this.checkEditSprzedany.Properties.Caption = "Sprzedany";
            this.checkEditSprzedany.Size = new System.Drawing.Size(73, 19);
            this.checkEditSprzedany.TabIndex = 0;
            // 
            // checkEditPozyczony
            // 
            this.checkEditPozyczony.Location = new System.Drawing.Point(261, 3);
            this.checkEditPozyczony.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            this.checkEditPozyczony.Name = "checkEditPozyczony";
            this.checkEditPozyczony.Properties.AutoWidth = true;
            this.checkEditPozyczony.Properties.Caption = "Pożyczony";
            this.checkEditPozyczony.Size = new System.Drawing.Size(73, 19);
            this.checkEditPozyczony.TabIndex = 3;
            // 
            // xtraTabPageUstawienia
            // 
            this.xtraTabPageUstawienia.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPageUstawienia.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPageUstawienia.Image")));
            this.xtraTabPageUstawienia.Name = "xtraTabPageUstawienia";
            this.xtraTabPageUstawienia.Size = new System.Drawing.Size(443, 299);
            this.xtraTabPageUstawienia.Text = "Ustawienia";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 4;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl20, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.mruEditJednostkaPrzebiegu, 2, 1);
            this.tableLayoutPanel2.Controls.Add(this.checkEditJestBadanyTechnicznie, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.checkEditJestUbezpieczony, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl21, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.mruEditJednostkaMocy, 2, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 6;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(443, 299);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl20
            // 
            this.labelControl20.Location = new System.Drawing.Point(51, 94);
            this.labelControl20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl20.Name = "labelControl20";
            this.labelControl20.Size = new System.Drawing.Size(99, 13);
            this.labelControl20.TabIndex = 0;
            this.labelControl20.Text = "Jednostka przebiegu";
            // 
            // mruEditJednostkaPrzebiegu
            // 
            this.mruEditJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditJednostkaPrzebiegu.Location = new System.Drawing.Point(156, 91);
            this.mruEditJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(150, 0);
            this.mruEditJednostkaPrzebiegu.Name = "mruEditJednostkaPrzebiegu";
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaPrzebiegu).Properties.AllowRemoveMRUItems = false;
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaPrzebiegu).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaPrzebiegu).Properties.MaxLength = 6;
            this.mruEditJednostkaPrzebiegu.Size = new System.Drawing.Size(150, 20);
            this.mruEditJednostkaPrzebiegu.TabIndex = 1;
            this.mruEditJednostkaPrzebiegu.EditValueChanged += new System.EventHandler(this.mruEditJednostkaPrzebiegu_EditValueChanged);
            // 
            // checkEditJestBadanyTechnicznie
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.checkEditJestBadanyTechnicznie, 2);
            this.checkEditJestBadanyTechnicznie.Location = new System.Drawing.Point(51, 153);
            this.checkEditJestBadanyTechnicznie.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.checkEditJestBadanyTechnicznie.Name = "checkEditJestBadanyTechnicznie";
            this.checkEditJestBadanyTechnicznie.Properties.AutoWidth = true;
            this.checkEditJestBadanyTechnicznie.Properties.Caption = "Przechodzi badania techniczne";
            this.checkEditJestBadanyTechnicznie.Size = new System.Drawing.Size(168, 19);
            this.checkEditJestBadanyTechnicznie.TabIndex = 2;
            // 
            // checkEditJestUbezpieczony
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.checkEditJestUbezpieczony, 2);
            this.checkEditJestUbezpieczony.Location = new System.Drawing.Point(51, 183);
            this.checkEditJestUbezpieczony.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.checkEditJestUbezpieczony.Name = "checkEditJestUbezpieczony";
            this.checkEditJestUbezpieczony.Properties.AutoWidth = true;
            this.checkEditJestUbezpieczony.Properties.Caption = "Jest ubezpieczony";
            this.checkEditJestUbezpieczony.Size = new System.Drawing.Size(110, 19);
            this.checkEditJestUbezpieczony.TabIndex = 3;
            // 
            // labelControl21
            // 
            this.labelControl21.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl21.Location = new System.Drawing.Point(73, 125);
            this.labelControl21.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl21.Name = "labelControl21";
            this.labelControl21.Size = new System.Drawing.Size(77, 13);
            this.labelControl21.TabIndex = 4;
            this.labelControl21.Text = "Jednostka mocy";
            // 
            // mruEditJednostkaMocy
            // 
            this.mruEditJednostkaMocy.Location = new System.Drawing.Point(156, 122);
            this.mruEditJednostkaMocy.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.mruEditJednostkaMocy.MaximumSize = new System.Drawing.Size(150, 0);
            this.mruEditJednostkaMocy.Name = "mruEditJednostkaMocy";
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaMocy).Properties.AllowRemoveMRUItems = false;
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaMocy).Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaMocy).Properties.MaxLength = 6;
            this.mruEditJednostkaMocy.Size = new System.Drawing.Size(150, 20);
            this.mruEditJednostkaMocy.TabIndex = 5;
            this.mruEditJednostkaMocy.EditValueChanged += new System.EventHandler(this.mruEditJednostkaMocy_EditValueChanged);
            // 
            // nrRejestracyjnySamochoduTextEdit
            // 
            this.nrRejestracyjnySamochoduTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nrRejestracyjnySamochoduTextEdit.Location = new System.Drawing.Point(607, 17);
            this.nrRejestracyjnySamochoduTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            this.nrRejestracyjnySamochoduTextEdit.Name = "nrRejestracyjnySamochoduTextEdit";
            this.nrRejestracyjnySamochoduTextEdit.Size = new System.Drawing.Size(145, 20);
            this.nrRejestracyjnySamochoduTextEdit.TabIndex = 5;
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
            this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(774, 341);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.ucZalaczniki.Name = "ucZalaczniki";
            this.ucZalaczniki.Size = new System.Drawing.Size(774, 341);
            this.ucZalaczniki.TabIndex = 4;
            this.ucZalaczniki.Zalaczniki = new string[0];
            // 
            // FormDodajEdytujSamochod
            // 
            this.ClientSize = new System.Drawing.Size(784, 466);
            this.MinimumSize = new System.Drawing.Size(730, 500);
            this.Name = "FormDodajEdytujSamochod";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowy samochód";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanelInformacjePodstawowe.ResumeLayout(false);
            this.tableLayoutPanelInformacjePodstawowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nazwaTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rokProdukcjiSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.zdjeciePictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejestracyjnyTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pojemnoscTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajSilnikaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rodzajPaliwaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPokazujWAktywach.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditKwota.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEditWaluty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.toggleSwitchNowy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditMocSilnika.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t1TextEdit).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t2TextEdit).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.t3TextEdit).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.l3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditWlasciciel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.textEditKomentarz).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPagePodstawowe.ResumeLayout(false);
            this.xtraTabPageZaawansowane.ResumeLayout(false);
            this.tableLayoutPanelInformacjeDodatkowe.ResumeLayout(false);
            this.tableLayoutPanelInformacjeDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditAdresWlasciciela.Properties)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUszkodzony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditWSerwisie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditSprzedany.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditPozyczony.Properties)).EndInit();
            this.xtraTabPageUstawienia.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaPrzebiegu).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJestBadanyTechnicznie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditJestUbezpieczony.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(((DevExpress.XtraEditors.MRUEdit)this.mruEditJednostkaMocy).Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nrRejestracyjnySamochoduTextEdit.Properties)).EndInit();
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjePodstawowe;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit nrRejestracyjnyTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.TextEdit pojemnoscTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// Min and max are set at runtime; the editor allows a null year.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit rokProdukcjiSpinEdit;
        private System.Windows.Forms.PictureBox zdjeciePictureBox;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWybierzZdjecie;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.TextEdit l1TextEdit;
        private DevExpress.XtraEditors.TextEdit l2TextEdit;
        private DevExpress.XtraEditors.TextEdit l3TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DralaVel.Kontrolki.MyMRUEdit t1TextEdit;
        private DralaVel.Kontrolki.MyMRUEdit t2TextEdit;
        private DralaVel.Kontrolki.MyMRUEdit t3TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LookUpEdit rodzajSilnikaLookUpEdit;
        private DevExpress.XtraEditors.LookUpEdit rodzajPaliwaLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.CheckEdit checkEditPokazujWAktywach;
        /// <summary>
        /// Amount editor whose display depends on Waluta and whose errors depend on
        /// PokazujWAktywach.
        /// </summary>
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwota;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.TextEdit textEditWlasciciel;
        private DralaVel.Kontrolki.MyMRUEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZaawansowane;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjeDodatkowe;
        private DevExpress.XtraEditors.MemoEdit textEditAdresWlasciciela;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchNowy;
        private DevExpress.XtraEditors.CheckEdit checkEditUszkodzony;
        private DevExpress.XtraEditors.CheckEdit checkEditWSerwisie;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit checkEditSprzedany;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUstawienia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        /// <summary>
        /// Mileage and power unit editors, each limited to 6 characters with MRU item removal
        /// disabled.
        /// </summary>
        private DralaVel.Kontrolki.MyMRUEdit mruEditJednostkaPrzebiegu;
        private DevExpress.XtraEditors.CheckEdit checkEditJestBadanyTechnicznie;
        private DevExpress.XtraEditors.CheckEdit checkEditJestUbezpieczony;
        private DevExpress.XtraEditors.CheckEdit checkEditPozyczony;
        private DevExpress.XtraEditors.TextEdit nrRejestracyjnySamochoduTextEdit;
        private DevExpress.XtraEditors.SimpleButton simpleButtonPomocPojemnosc;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.TextEdit textEditMocSilnika;
        private DevExpress.XtraEditors.LabelControl labelControl21;
        private DralaVel.Kontrolki.MyMRUEdit mruEditJednostkaMocy;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        /// <summary>
        /// Holds the attachment list and validates it in SprawdzeniePoprawnosciSamochodu.
        /// </summary>
        private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;

        #endregion
    }
}
