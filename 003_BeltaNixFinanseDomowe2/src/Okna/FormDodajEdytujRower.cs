/*
 * Builds the add and edit dialog for a bicycle. The constructor checks its three dependencies,
 * stores the mode and creates the presenter with this form as its view. It then sets captions,
 * limits and editors and installs the validator. The public properties serve the view interfaces,
 * and most of them read or write one control's EditValue, Checked or IsOn. The setters of Nazwa,
 * Wartosc, Waluta and PokazujWAktywach also call onChange. Edits to the name, currency, amount and
 * show-in-assets box rerun SprawdzPoprawnoscDanychWKontrolkach, which marks controls with error
 * icons, while SprawdzeniePoprawnosciRoweru returns the first blocking message. ZwolnijZasoby
 * detaches the PropertyChanged handler and disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Okna.Pojazdy;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// The form is its own view for three interfaces; every member they need is a property or
    /// handler below, backed by a designer control or by a plain auto-property.
    /// </summary>
    public class FormDodajEdytujRower : _BazoweOknoDodawaniaEdycjiPojazdu, IOknoDodajEdytujRowerView, IOknoDodajEdytujPojazdView, IPojazdUstawienia
    {
        public FormDodajEdytujRower(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami, Dictionary<string, string> kolumnyGridaPojazdy, vPojazdRower rower = null)
		{
			// Controls must exist before the event hookup, ustawKontrolki and the validator touch
			// them.
			InitializeComponent();

			// Each missing dependency throws before the presenter is created, and the message
			// names which one is missing; rower may stay null.
			if (db == null)
                throw new NullReferenceException("Baza danych");
            if (zalogowanyUzytkownik == null)
                throw new NullReferenceException("Zalogowany użytkownik");
            if (zarzadzanieZalacznikami == null)
                throw new NullReferenceException("ZarzadzanieZalacznikami");

			_trybPracy = trybPracy;
			// The optional rower is handed on unchanged, and the form passes itself as the view.
			prezenter = new OknoDodajRowerPrezenter(this, db, zalogowanyUzytkownik,  rower);
            // Every PropertyChanged repaints calcEditKwota, so calcEdit_CustomDisplayText
            // reformats the amount, for example after the currency changes.
            PropertyChanged += FormDodajEdytujRower_PropertyChanged;

            ustawKontrolki(trybPracy, kolumnyGridaPojazdy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
            // The validator reuses _trybPracy stored above to pick its heading, and it returns
            // null when all checks pass.
            SprawdzenieHandler = SprawdzeniePoprawnosciRoweru;
        }

        /// <summary>
        /// Dodawanie and Edycja are the only supported modes; any other mode throws before any
        /// label is set. Each label uses the grid column caption when the dictionary has a
        /// non-blank one for that key, and the translated default otherwise.
        /// </summary>
        protected override void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<String, String> kolumnyGridaPojazdy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // The mode sets the window caption, the group caption and, only when adding, the OK
            // button text; Edycja keeps the designer's button text.
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj nowy rower");
                    group_Zawartosc.Text = t("Nowy rower");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj rower");
                    group_Zawartosc.Text = t("Zmień rower");
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }

            //Zakładki
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");
            xtraTabPageUstawienia.Text = t("Ustawienia");
            xtraTabPageZalaczniki.Text = t("Załączniki");

            labelControl6.Text = t("Zdjęcie");
            simpleButtonWybierzZdjecie.Text = t("Wybierz zdjęcie");

            //Informacje podstawowe
            String tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("Nazwa") ? kolumnyGridaPojazdy["Nazwa"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Nazwa") : tekstPomocniczy;
            labelControl3.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("NumerSeryjny") ? kolumnyGridaPojazdy["NumerSeryjny"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Numer seryjny") : tekstPomocniczy;
            labelControl4.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("RokProdukcji") ? kolumnyGridaPojazdy["RokProdukcji"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Rok produkcji") : tekstPomocniczy;
            labelControl10.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("Komentarz") ? kolumnyGridaPojazdy["Komentarz"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Komentarz") : tekstPomocniczy;
            labelControl1.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("DataZakupu") ? kolumnyGridaPojazdy["DataZakupu"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Data zakupu") : tekstPomocniczy;
            labelControl13.Text = $"{tekstPomocniczy}:";

            //Informacje dodatkowe
            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("Wlasciciel") ? kolumnyGridaPojazdy["Wlasciciel"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Właściciel") : tekstPomocniczy;
            labelControl25.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("AdresWlasciciela") ? kolumnyGridaPojazdy["AdresWlasciciela"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Adres") : tekstPomocniczy;
            labelControl19.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("Wartosc") ? kolumnyGridaPojazdy["Wartosc"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Wartość") : tekstPomocniczy;
            labelControl14.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaString1") ? kolumnyGridaPojazdy["KolumnaString1"] : null;
            // The free text and number columns fall back to the translated word plus a digit, so
            // with no caption the first text label becomes that word, then 1, then a colon.
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Tekst")}1" : tekstPomocniczy;
            labelControl2.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaString2") ? kolumnyGridaPojazdy["KolumnaString2"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Tekst")}2" : tekstPomocniczy;
            labelControl5.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaString3") ? kolumnyGridaPojazdy["KolumnaString3"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Tekst")}3" : tekstPomocniczy;
            labelControl7.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat1") ? kolumnyGridaPojazdy["KolumnaFloat1"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Liczba")}1" : tekstPomocniczy;
            labelControl16.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat2") ? kolumnyGridaPojazdy["KolumnaFloat2"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Liczba")}2" : tekstPomocniczy;
            labelControl17.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat3") ? kolumnyGridaPojazdy["KolumnaFloat3"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? $"{t("Liczba")}3" : tekstPomocniczy;
            labelControl18.Text = $"{tekstPomocniczy}:";

            tekstPomocniczy = kolumnyGridaPojazdy.ContainsKey("Przebieg") ? kolumnyGridaPojazdy["Przebieg"] : null;
            tekstPomocniczy = String.IsNullOrWhiteSpace(tekstPomocniczy) ? t("Przebieg") : tekstPomocniczy;
            labelControl15.Text = $"{tekstPomocniczy}:";

            // This label, the check boxes and the tab titles never take grid captions; they are
            // always translated defaults.
            labelControl20.Text = t("Jednostka przebiegu");

            checkEditJestUbezpieczony.Text = t("Jest ubezpieczony");
            checkEditPokazujWAktywach.Text = t("Pokazuj w aktywach");

            nazwaTextEdit.Properties.NullText = $"[{t("podaj nazwę roweru")}]"; //specjalnie NullText a nie NullValuePrompt
            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]"; //specjalnie NullText a nie NullValuePrompt
            toggleSwitchNowy.Properties.OffText = t("Używany");
            toggleSwitchNowy.Properties.OnText = t("Nowy");
            // The designer sets both limits to 1500. The maximum becomes the current year, or 1550
            // if the clock reports a year of 1500 or earlier, so the range is never empty.
            rokProdukcjiSpinEdit.Properties.MinValue = 1500;
            rokProdukcjiSpinEdit.Properties.MaxValue = DateTime.Now.Year <= rokProdukcjiSpinEdit.Properties.MinValue ? rokProdukcjiSpinEdit.Properties.MinValue + 50 : DateTime.Now.Year;

            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]"; //specjalnie NullText a nie NullValuePrompt
            // The popup columns are rebuilt to show the code, name and symbol of each Waluta, and
            // DisplayMember makes Skrot the text of the closed editor.
            lookUpEditWaluty.Properties.Columns.Clear();
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", t("Symbol")));
            lookUpEditWaluty.Properties.DisplayMember = "Skrot";

            checkEditUszkodzony.Text = t("Uszkodzony");
            checkEditWSerwisie.Text = t("W serwisie");
            checkEditSprzedany.Text = t("Sprzedany");
            checkEditPozyczony.Text = t("Pożyczony");

            // Passes the amount editor to the base class helper for calculator events.
            przypnijZdarzeniaDoKalkulatora(calcEditKwota);

            // The attachments control receives the same user and manager that the constructor
            // checked for null.
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

            // Length limits come from the program settings. The mileage box alone is fixed at 10
            // characters, and the number columns share the amount limit.
            calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            nazwaTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            nrRejestracyjnyTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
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

            //ustawienie rozmiaru okna wg rozmiaru czcionek
            Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 37), Height + (int)(Math.Abs(Font.Size - 8.25) * 13));
        }

        /// <summary>
        /// Shared Enter handler of l1TextEdit, l2TextEdit, l3TextEdit and textEditPrzebieg. A
        /// stored value of zero is cleared when the editor gets focus, so the user starts with an
        /// empty box; a null value is left alone.
        /// </summary>
        private void l1TextEdit_Enter(object sender, EventArgs e)
        {
            if (((DevExpress.XtraEditors.TextEdit)sender).EditValue != null && ((DevExpress.XtraEditors.TextEdit)sender).EditValue.ToString().ToDouble() == 0)
            {
                ((DevExpress.XtraEditors.TextEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// Shared ParseEditValue handler for the same four editors. Null input, text that
        /// Decimal.TryParse rejects and zero all become null, and Handled stops the editor's own
        /// parsing. For example, "0" and "abc" give null, while "15" is left for the editor to
        /// parse. ToDecimal runs only after TryParse has succeeded, because || short-circuits.
        /// </summary>
        private void l1TextEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            decimal wynik;
            if (e.Value == null || !Decimal.TryParse(e.Value.ToString(), out wynik) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Also wired to EditValueChanged of the show-in-assets box, the currency lookup and the
        /// amount editor, so each of these changes re-marks the error icons.
        /// </summary>
        private void nazwaTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        private void lookUpEditWaluty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            var lookUpEdit = sender as DevExpress.XtraEditors.LookUpEdit;

            // Index 1 is the Clear button, which the designer adds after the Combo button;
            // pressing it empties the currency, and the binding then passes null to Waluta.
            if (lookUpEdit != null && e.Button.Index == 1) lookUpEdit.EditValue = null;
        }

        private void dateEditData_Enter(object sender, EventArgs e)
        {
            var edit = sender as DevExpress.XtraEditors.DateEdit;

            // Wzięte z: http://forums.devexpress.com/showthread.php?t=114043
            BeginInvoke((MethodInvoker)(() =>
            {
                edit.SelectionStart = edit.Text.Length - 2 >= 0 ? edit.Text.Length - 2 : 0;
                edit.SelectionLength = 2;
            }));
        }

        private void simpleButtonWybierzZdjecie_Click(object sender, EventArgs e)
        {
            // The dialog offers only png, bmp, gif and jpg files.
            String sciezkaDoZdjecia = OtworzZapiszPlik.WskazPlikOknemOpenDialog(null, null, new String[] { ".png", ".bmp", ".gif", ".jpg" }, null);

            try
            {
                // The picked file is converted to 200 by 200, the fixed size of zdjeciePictureBox,
                // and the returned path replaces the original. Any exception from the conversion
                // or the load is shown in a message box, and the previous picture stays.
                sciezkaDoZdjecia = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(sciezkaDoZdjecia, new Size(200, 200));

                if (Plik.SprawdzCzyIstnieje(sciezkaDoZdjecia))
                {
                    Zdjecie = Image.FromFile(sciezkaDoZdjecia);
                }
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"{t("Błąd podczas zmiany zdjęcia")}.\n{ex.Message}", "BŁĄD !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// If the year is empty, the first spin does not step from null. Up gives the current year,
        /// capped at MaxValue; down gives the year before the current one. Handled suppresses the
        /// normal step, and spins on a non-empty value use the default behaviour.
        /// </summary>
        private void rokProdukcjiSpinEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            var current = sender as DevExpress.XtraEditors.SpinEdit;

            //###### Pomijanie wartości null #######
            if (current.EditValue == null)
            {
                if (e.IsSpinUp)
                {
                    current.Value = DateTime.Now.Year >= current.Properties.MaxValue ? current.Properties.MaxValue : DateTime.Now.Year;
                }
                else
                {
                    current.Value = DateTime.Now.Year - 1;
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// Formatowanie EDYCJI edit na ołówku (do tego wprowadzane dane)
        /// </summary>
        protected override void calcEdit_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // With a currency chosen, the amount uses that currency culture's currency format (C).
            // Without one it gets digit grouping and up to eleven decimals, so 1234.5 shows as
            // 1,234.5 in an English culture. A null Wartosc formats as empty text.
            if (Waluta != null)
            {
                e.DisplayText = String.Format(Waluta.CultureInfo, "{0:C}", Wartosc);
            }
            else
            {
                e.DisplayText = String.Format("{0:#,##0.###########}", Wartosc);
            }
        }

        /// <summary>
        /// Blokada NIE zmieniania rozmiaru zakładek podczas zmiany wielkości okna.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            // Pairs with xtraTabControl_SelectedPageChanged: each SuspendLayout here is matched
            // there by a ResumeLayout on the same two panels.
            tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
        }

        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            tableLayoutPanelInformacjePodstawowe.ResumeLayout();
            tableLayoutPanelInformacjeDodatkowe.ResumeLayout();
        }

        private void checkEditPokazujWAktywach_CheckedChanged(object sender, EventArgs e)
        {
            // The hint in the empty amount editor appears only while the item is shown in assets,
            // the only state in which a missing value is marked critical.
            if (checkEditPokazujWAktywach.Checked)
            {
                calcEditKwota.Properties.NullText = $"[{t("Podaj wartość")}]";
            }
            else
            {
                calcEditKwota.Properties.NullText = String.Empty;
            }
        }

        private void textEditPrzebieg_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            // Formats the reparsed Przebieg property rather than e.Value, and adds the unit when
            // one is set, so 12500 with unit km shows as 12,500 km in an English culture. A null
            // value keeps the editor's default text.
            if (e.Value != null)
            {
                if (String.IsNullOrEmpty(JednostkaPrzebiegu))
                {
                    e.DisplayText = $"{Przebieg:#,##0.###########}";
                }
                else
                {
                    e.DisplayText = $"{Przebieg:#,##0.###########} {JednostkaPrzebiegu}";
                }
            }
        }

        private void mruEditJednostkaPrzebiegu_EditValueChanged(object sender, EventArgs e)
        {
            // The unit affects only the mileage display text, so the editor is repainted to run
            // textEditPrzebieg_CustomDisplayText again.
            textEditPrzebieg.Refresh();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // Focus starts in the name box after the base load logic has run.
            ActiveControl = nazwaTextEdit;
        }

        #region Sprawdzanie poprawności - zakładka Podstawowe | zakładka Zaawansowane

        /// <summary>
        /// The checks run in this order: name, currency when shown in assets, non-negative mileage,
        /// then attachments. The first failure returns the mode heading, a blank line and the
        /// reason, for example an empty name while adding. When every check passes, the method
        /// returns null.
        /// </summary>
        private String SprawdzeniePoprawnosciRoweru()
        {
            String trws;

            // An unknown mode throws here too, the same rule ustawKontrolki applies.
            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    trws = t("Błąd podczas dodawania nowego roweru");
                    break;
                case TrybPracyOkna.Edycja:
                    trws = t("Błąd podczas edycji roweru");
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {_trybPracy}");
            }

            if (String.IsNullOrWhiteSpace(Nazwa))
            {
                return $"{trws}.\n\n{t("Podaj nazwę roweru")}.";
            }

            // Only a missing currency blocks here; a zero or negative amount is marked by
            // SprawdzPoprawnoscDanychWKontrolkach but is not part of this check.
            if (PokazujWAktywach && Waluta == null)
            {
                return $"{trws}.\n\n{t("Wybierz walutę lub odznacz")} '{checkEditPokazujWAktywach.Text}'.";
            }

            if (Przebieg != null && Przebieg < 0)
            {
                return $"{trws}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
            }

            // The attachments control returns its own message, or null when its attachments pass.
            String sprawdzenieZalacznikow = ucZalaczniki.WalidujZalaczniki();
            if (sprawdzenieZalacznikow != null)
            {
                return $"{trws}.\n\n{sprawdzenieZalacznikow}.";
            }

            return null;
        }

        #endregion Sprawdzanie poprawności - zakładka Podstawowe | zakładka Zaawansowane

        #region ZwolnijZasoby (dekonstruktor)

        protected override void ZwolnijZasoby()
        {
            // Unsubscribes first. The presenter is disposed and set to null, so a repeated call
            // skips it, and base cleanup runs last.
            PropertyChanged -= FormDodajEdytujRower_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            base.ZwolnijZasoby();
        }

        #endregion ZwolnijZasoby (dekonstruktor)

        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // Sets one icon per control. Critical means a blank name, a missing currency or
            // non-positive amount while shown in assets, or negative mileage; ErrorType.None
            // clears the icon.
            base.SprawdzPoprawnoscDanychWKontrolkach();

            //---[ Zakładka Podstawowe ]---
            errorProvider.SetError(nazwaTextEdit, t("Podaj nazwę roweru"), String.IsNullOrWhiteSpace((nazwaTextEdit.EditValue as String)) ? ErrorType.Critical : ErrorType.None);

            if (checkEditPokazujWAktywach.Checked == true)
            {
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), lookUpEditWaluty.EditValue == null ? ErrorType.Critical : ErrorType.None);
                errorProvider.SetError(calcEditKwota, t("Podaj wartość"), calcEditKwota.Value <= 0 ? ErrorType.Critical : ErrorType.None);

                // When KwotyTakieSame returns false for the chosen currency's culture, the amount
                // icon is replaced with a rounding warning, which overrides the Critical or None
                // set just above.
                if (Wartosc != null && !Wartosc.Value.KwotyTakieSame(Waluta?.CultureInfo))
                {
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
            }
            else
            {
                // Outside assets the currency icon is always cleared, and the amount gets either
                // the rounding warning or no icon.
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), ErrorType.None);
                if (Wartosc != null && !Wartosc.Value.KwotyTakieSame(Waluta?.CultureInfo))
                {
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
                else
                {
                    errorProvider.SetError(calcEditKwota, t("Podaj wartość"), ErrorType.None);
                }
            }

            //---[ Zakładka Zaawansowane]---
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"), Przebieg != null && Przebieg < 0 ? ErrorType.Critical : ErrorType.None);
        }

        private void FormDodajEdytujRower_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            calcEditKwota.Refresh();
        }

        public override void UstawBindowania(IModel model)
        {
            // Binds four editors to this form's own properties with OnPropertyChanged, so the
            // values update while the user types. DataSourceNullValue = null writes null instead
            // of the default DBNull when an editor is emptied. The other properties have no
            // binding and read their controls directly.
            base.UstawBindowania(model);

            //---[ Zakładka Podstawowe ]---
            nazwaTextEdit.DataBindings.Add("EditValue", this, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            calcEditKwota.DataBindings.Add("EditValue", this                   , "Wartosc"            , true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            lookUpEditWaluty.DataBindings.Add("EditValue", this                , "Waluta"             , true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null; //Odwołanie do encji
            checkEditPokazujWAktywach.DataBindings.Add("Checked", this         , "PokazujWAktywach"   , true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #region Właściwości interfejsu IOknoDodajPojazdView - implementacja

        public String Nazwa
        {
            get { return nazwaTextEdit.EditValue as String; }
            set
            {
                nazwaTextEdit.EditValue = value;
                // onChange lets PropertyChanged listeners, such as the amount repaint handler,
                // react to a name set in code.
                onChange("Nazwa");
            }
        }

        public String NumerSeryjny
        {
            // Backed by nrRejestracyjnyTextEdit; an EditValue that is not a string reads as null.
            get { return nrRejestracyjnyTextEdit.EditValue as String; }
            set { nrRejestracyjnyTextEdit.EditValue = value; }
        }

        public int? RokProdukcji
        {
            get
            {
                if (rokProdukcjiSpinEdit.EditValue == null)
                {
                    return null;
                }
                else
                {
                    // IsFloatValue is false, so Value already holds a whole year and the
                    // conversion only changes the type.
                    return Convert.ToInt32(rokProdukcjiSpinEdit.Value);
                }
            }
            set
            {
                rokProdukcjiSpinEdit.EditValue = value;
            }
        }

        public DateTime? DataZakupu
        {
            get
            {
                if (dateEditData.EditValue == null)
                {
                    return null;
                }
                else
                {
                    // Rebuilds the date from year, month and day only, so any time part is dropped
                    // and a value at 14:30 returns midnight of that day. The invariant culture's
                    // calendar is Gregorian.
                    return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
                }
            }
            set
            {
                dateEditData.EditValue = value;
            }
        }

        public Image Zdjecie
        {
            get { return zdjeciePictureBox.Image; }
            set
            {
                // After a null assignment, ErrorImage is shown, which the designer set to the
                // default bicycle picture, so the getter returns that image rather than null.
                if (value == null)
                {
                    zdjeciePictureBox.Image = zdjeciePictureBox.ErrorImage; //Tutaj celowo ErrorImage, gdyż to jest ewentualne zdjęcie "głupka"
                }
                else
                {
                    zdjeciePictureBox.Image = value;
                }
            }
        }

        public decimal? Wartosc
        {
            get
            {
                // An empty calc editor reads as null, not zero, and the setter's onChange triggers
                // the amount repaint.
                if (calcEditKwota.EditValue == null)
                {
                    return null;
                }
                else
                {
                    return calcEditKwota.Value;
                }
            }
            set
            {
                calcEditKwota.EditValue = value;
                onChange("Wartosc");
            }
        }

        #endregion Właściwości interfejsu IOknoDodajPojazdView - implementacja

        // ###### Implementacja IOknoDodajPojazdView END ######
        #region Właściwości interfejsu IPojazdUstawienia - implementacja

        public List<Waluta> DostepneWaluty
        {
            // Returns null when the DataSource is anything other than a List<Waluta>.
            get { return lookUpEditWaluty.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluty.Properties.DataSource = value; }
        }

        public Waluta Waluta
        {
            get
            {
                // An EditValue that is not a Waluta also reads as null through the as cast.
                if (lookUpEditWaluty.EditValue == null) return null;
                else return (lookUpEditWaluty.EditValue as Waluta);
            }
            set
            {
                lookUpEditWaluty.EditValue = value;
                onChange("Waluta");
            }
        }

        /// <summary>
        /// Derived from Waluta on every read; it has no setter.
        /// </summary>
        public int? IdWaluta
        {
            get
            {
                if (Waluta == null)
                {
                    return null;
                }
                else
                {
                    return Waluta.IdWaluta;
                }
            }
        }

        public bool PokazujWAktywach
        {
            // Written both through this setter, which calls onChange, and through the Checked
            // binding set in UstawBindowania.
            get { return checkEditPokazujWAktywach.Checked; }
            set
            {
                checkEditPokazujWAktywach.Checked = value;
                onChange("PokazujWAktywach");
            }
        }

        #endregion Właściwości interfejsu IPojazdUstawienia - implementacja
        #region Właściwości interfejsu IPojazdInformacjeDodatkowe - implementacja

        public String Wlasciciel
        {
            get { return textEditWlasciciel.EditValue as string; }
            set { textEditWlasciciel.EditValue = value; }
        }

        public String AdresWlasciciela
        {
            get { return textEditAdresWlasciciela.EditValue as string; }
            set { textEditAdresWlasciciela.EditValue = value; }
        }

        public String Komentarz
        {
            get { return textEditKomentarz.EditValue as string; }
            set { textEditKomentarz.EditValue = value; }
        }

        public String KolumnaString1
        {
            get { return t1TextEdit.EditValue as string; }
            set { t1TextEdit.EditValue = value; }
        }

        public String KolumnaString2
        {
            get { return t2TextEdit.EditValue as string; }
            set { t2TextEdit.EditValue = value; }
        }

        public String KolumnaString3
        {
            get { return t3TextEdit.EditValue as string; }
            set { t3TextEdit.EditValue = value; }
        }

        /// <summary>
        /// Text columns 4 to 10 have no editor on this form; they only hold whatever value is
        /// assigned.
        /// </summary>
        public String KolumnaString4 { get; set; }

        public String KolumnaString5 { get; set; }

        public String KolumnaString6 { get; set; }

        public String KolumnaString7 { get; set; }

        public String KolumnaString8 { get; set; }

        public String KolumnaString9 { get; set; }

        public String KolumnaString10 { get; set; }

        public decimal? KolumnaFloat1
        {
            get
            {
                if (l1TextEdit.EditValue != null)
                {
                    // Reparses the editor's value with Decimal.TryParse, so a value that does not
                    // parse reads as null instead of throwing, and an empty editor also gives
                    // null.
                    if (Decimal.TryParse(l1TextEdit.EditValue.ToString(), out decimal wynik))
                    {
                        return wynik;
                    }

                    return null;
                }

                return null;
            }
            set { l1TextEdit.EditValue = value; }
        }

        public decimal? KolumnaFloat2
        {
            get
            {
                if (l2TextEdit.EditValue != null)
                {
                    // Same parsing rule as KolumnaFloat1, applied to l2TextEdit.
                    if (Decimal.TryParse(l2TextEdit.EditValue.ToString(), out decimal wynik))
                    {
                        return wynik;
                    }

                    return null;
                }

                return null;
            }
            set { l2TextEdit.EditValue = value; }
        }

        public decimal? KolumnaFloat3
        {
            get
            {
                if (l3TextEdit.EditValue != null)
                {
                    // Same parsing rule as KolumnaFloat1, applied to l3TextEdit.
                    if (Decimal.TryParse(l3TextEdit.EditValue.ToString(), out decimal wynik))
                    {
                        return wynik;
                    }

                    return null;
                }

                return null;
            }
            set { l3TextEdit.EditValue = value; }
        }

        /// <summary>
        /// Number columns 4 to 10 have no editor on this form; they only hold whatever value is
        /// assigned.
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
            // On means new and off means used, matching the toggle texts set in ustawKontrolki.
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

        public decimal? Przebieg
        {
            get
            {
                if (textEditPrzebieg.EditValue != null)
                {
                    // Validation, the error icon and the display text all read mileage through
                    // this parse, so a value that does not parse counts as no mileage.
                    if (Decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out decimal wynik))
                    {
                        return wynik;
                    }

                    return null;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                textEditPrzebieg.EditValue = value;
            }
        }

        public String[] JednostkiPrzebiegu
        {
            // Write-only. It replaces the unit suggestions, and null leaves the list empty.
            set
            {
                mruEditJednostkaPrzebiegu.Properties.Items.Clear();

                if (value != null) mruEditJednostkaPrzebiegu.Properties.Items.AddRange(value);
            }
        }

        public String JednostkaPrzebiegu
        {
            get { return mruEditJednostkaPrzebiegu.EditValue as string; }
            set { mruEditJednostkaPrzebiegu.EditValue = value; }
        }

        /// <summary>
        /// No control on this form shows this flag; the value is only held.
        /// </summary>
        public bool JestBadanyTechnicznie { get; set; }

        public bool JestUbezpieczony
        {
            get { return checkEditJestUbezpieczony.Checked; }
            set { checkEditJestUbezpieczony.Checked = value; }
        }

        /// <summary>
        /// The engine and fuel kinds have no editor here and are only held.
        /// </summary>
        public RodzajSilnika? RodzajSilnika { get; set; }

        public RodzajPaliwa? RodzajPaliwa { get; set; }

        /// <summary>
        /// Power units are accepted and ignored, because this form has no power editor.
        /// </summary>
        public String[] JednostkiMocy { set { } }
        public String JednostkaMocy { get; set; }

        public string[] Zalaczniki
        {
            // Reads and writes go straight to the attachments control, which the validator also
            // asks for its own check.
            get { return ucZalaczniki.Zalaczniki; }

            set { ucZalaczniki.Zalaczniki = value; }
        }

        #endregion Właściwości interfejsu IPojazdInformacjeDodatkowe - implementacja

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // The designer's component container is disposed only when called from Dispose, and
            // then the base class runs its own disposal.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wymagana metoda obsługi projektanta — nie należy modyfikować
        /// zawartość tej metody z edytorem kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujRower));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPagePodstawowe = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanelInformacjePodstawowe = new System.Windows.Forms.TableLayoutPanel();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            nazwaTextEdit = new DevExpress.XtraEditors.TextEdit();
            labelControl10 = new DevExpress.XtraEditors.LabelControl();
            rokProdukcjiSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            zdjeciePictureBox = new System.Windows.Forms.PictureBox();
            labelControl6 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            nrRejestracyjnyTextEdit = new DevExpress.XtraEditors.TextEdit();
            checkEditPokazujWAktywach = new DevExpress.XtraEditors.CheckEdit();
            labelControl14 = new DevExpress.XtraEditors.LabelControl();
            lookUpEditWaluty = new DevExpress.XtraEditors.LookUpEdit();
            labelControl13 = new DevExpress.XtraEditors.LabelControl();
            dateEditData = new DevExpress.XtraEditors.DateEdit();
            simpleButtonWybierzZdjecie = new DevExpress.XtraEditors.SimpleButton();
            toggleSwitchNowy = new DevExpress.XtraEditors.ToggleSwitch();
            labelControl15 = new DevExpress.XtraEditors.LabelControl();
            textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
            calcEditKwota = new DralaVel.Kontrolki.MyCalcEdit();
            xtraTabPageZaawansowane = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanelInformacjeDodatkowe = new System.Windows.Forms.TableLayoutPanel();
            labelControl25 = new DevExpress.XtraEditors.LabelControl();
            textEditWlasciciel = new DevExpress.XtraEditors.TextEdit();
            labelControl19 = new DevExpress.XtraEditors.LabelControl();
            textEditKomentarz = new DralaVel.Kontrolki.MyMRUEdit();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            t3TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            t2TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            labelControl7 = new DevExpress.XtraEditors.LabelControl();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            t1TextEdit = new DralaVel.Kontrolki.MyMRUEdit();
            labelControl16 = new DevExpress.XtraEditors.LabelControl();
            labelControl17 = new DevExpress.XtraEditors.LabelControl();
            labelControl18 = new DevExpress.XtraEditors.LabelControl();
            l1TextEdit = new DevExpress.XtraEditors.TextEdit();
            l2TextEdit = new DevExpress.XtraEditors.TextEdit();
            l3TextEdit = new DevExpress.XtraEditors.TextEdit();
            textEditAdresWlasciciela = new DevExpress.XtraEditors.MemoEdit();
            tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            checkEditUszkodzony = new DevExpress.XtraEditors.CheckEdit();
            checkEditWSerwisie = new DevExpress.XtraEditors.CheckEdit();
            checkEditSprzedany = new DevExpress.XtraEditors.CheckEdit();
            checkEditPozyczony = new DevExpress.XtraEditors.CheckEdit();
            xtraTabPageUstawienia = new DevExpress.XtraTab.XtraTabPage();
            tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            labelControl20 = new DevExpress.XtraEditors.LabelControl();
            mruEditJednostkaPrzebiegu = new DralaVel.Kontrolki.MyMRUEdit();
            checkEditJestUbezpieczony = new DevExpress.XtraEditors.CheckEdit();
            xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            ucZalaczniki = new ucZalaczniki();
            ((System.ComponentModel.ISupportInitialize)group_Zawartosc).BeginInit();
            group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pan_DolnePrzyciski).BeginInit();
            pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).BeginInit();
            xtraTabControl.SuspendLayout();
            xtraTabPagePodstawowe.SuspendLayout();
            tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)nazwaTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)rokProdukcjiSpinEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)zdjeciePictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)nrRejestracyjnyTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPokazujWAktywach.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditWaluty.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditData.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)dateEditData.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)toggleSwitchNowy.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditPrzebieg.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)calcEditKwota.Properties).BeginInit();
            xtraTabPageZaawansowane.SuspendLayout();
            tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)textEditWlasciciel.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditKomentarz.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)t3TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)t2TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)t1TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)l1TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)l2TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)l3TextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)textEditAdresWlasciciela.Properties).BeginInit();
            tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)checkEditUszkodzony.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditWSerwisie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSprzedany.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPozyczony.Properties).BeginInit();
            xtraTabPageUstawienia.SuspendLayout();
            tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)mruEditJednostkaPrzebiegu.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkEditJestUbezpieczony.Properties).BeginInit();
            xtraTabPageZalaczniki.SuspendLayout();
            SuspendLayout();
            // 
            // btn_Cancel
            // 
            btn_Cancel.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_Cancel.ImageOptions.Image");
            btn_Cancel.Location = new System.Drawing.Point(546, 10);
            btn_Cancel.Size = new System.Drawing.Size(85, 29);
            // 
            // group_Zawartosc
            // 
            group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            group_Zawartosc.CaptionImageOptions.Image = Properties.Resources.rower_32x32;
            group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
            group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            group_Zawartosc.Controls.Add(xtraTabControl);
            group_Zawartosc.Size = new System.Drawing.Size(784, 367);
            group_Zawartosc.Text = "Nowy rower";
            // 
            // pan_DolnePrzyciski
            // 
            pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 367);
            pan_DolnePrzyciski.Size = new System.Drawing.Size(784, 49);
            // 
            // btn_OK
            // 
            btn_OK.Appearance.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.Appearance.Options.UseFont = true;
            btn_OK.AppearanceDisabled.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearanceDisabled.Options.UseFont = true;
            btn_OK.AppearanceHovered.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearanceHovered.Options.UseFont = true;
            btn_OK.AppearancePressed.FontStyleDelta = System.Drawing.FontStyle.Bold;
            btn_OK.AppearancePressed.Options.UseFont = true;
            btn_OK.ImageOptions.Image = (System.Drawing.Image)resources.GetObject("btn_OK.ImageOptions.Image");
            btn_OK.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            btn_OK.ImageOptions.ImageToTextIndent = 10;
            btn_OK.Location = new System.Drawing.Point(649, 10);
            btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // xtraTabControl
            // 
            xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl.Location = new System.Drawing.Point(2, 43);
            xtraTabControl.Name = "xtraTabControl";
            xtraTabControl.SelectedTabPage = xtraTabPagePodstawowe;
            xtraTabControl.Size = new System.Drawing.Size(780, 322);
            xtraTabControl.TabIndex = 2;
            xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPagePodstawowe, xtraTabPageZaawansowane, xtraTabPageUstawienia, xtraTabPageZalaczniki });
            xtraTabControl.SelectedPageChanged += xtraTabControl_SelectedPageChanged;
            xtraTabControl.SelectedPageChanging += xtraTabControl_SelectedPageChanging;
            // 
            // xtraTabPagePodstawowe
            // 
            xtraTabPagePodstawowe.Controls.Add(tableLayoutPanelInformacjePodstawowe);
            xtraTabPagePodstawowe.Image = Properties.Resources.info_16x16;
            xtraTabPagePodstawowe.Name = "xtraTabPagePodstawowe";
            xtraTabPagePodstawowe.Size = new System.Drawing.Size(774, 291);
            xtraTabPagePodstawowe.Text = "Informacje podstawowe";
            // 
            // tableLayoutPanelInformacjePodstawowe
            // 
            tableLayoutPanelInformacjePodstawowe.ColumnCount = 8;
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            tableLayoutPanelInformacjePodstawowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 5F));
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl3, 2, 1);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(nazwaTextEdit, 3, 1);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl10, 2, 3);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(rokProdukcjiSpinEdit, 3, 3);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(zdjeciePictureBox, 1, 2);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl6, 1, 1);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl4, 5, 1);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(nrRejestracyjnyTextEdit, 6, 1);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(checkEditPokazujWAktywach, 2, 6);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl14, 2, 7);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(lookUpEditWaluty, 4, 7);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl13, 5, 3);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(dateEditData, 6, 3);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(simpleButtonWybierzZdjecie, 1, 9);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(toggleSwitchNowy, 6, 4);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(labelControl15, 2, 2);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(textEditPrzebieg, 3, 2);
            tableLayoutPanelInformacjePodstawowe.Controls.Add(calcEditKwota, 3, 7);
            tableLayoutPanelInformacjePodstawowe.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelInformacjePodstawowe.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelInformacjePodstawowe.Name = "tableLayoutPanelInformacjePodstawowe";
            tableLayoutPanelInformacjePodstawowe.RowCount = 11;
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelInformacjePodstawowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelInformacjePodstawowe.Size = new System.Drawing.Size(774, 291);
            tableLayoutPanelInformacjePodstawowe.TabIndex = 0;
            // 
            // labelControl3
            // 
            labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl3.Location = new System.Drawing.Point(277, 15);
            labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(36, 13);
            labelControl3.TabIndex = 1;
            labelControl3.Text = "Nazwa:";
            // 
            // nazwaTextEdit
            // 
            nazwaTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            nazwaTextEdit.Location = new System.Drawing.Point(319, 12);
            nazwaTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            nazwaTextEdit.Name = "nazwaTextEdit";
            nazwaTextEdit.Properties.NullText = "[podaj nazwę roweru]";
            nazwaTextEdit.Size = new System.Drawing.Size(168, 20);
            nazwaTextEdit.TabIndex = 2;
            nazwaTextEdit.EditValueChanged += nazwaTextEdit_EditValueChanged;
            // 
            // labelControl10
            // 
            labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl10.Location = new System.Drawing.Point(245, 77);
            labelControl10.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl10.Name = "labelControl10";
            labelControl10.Size = new System.Drawing.Size(68, 13);
            labelControl10.TabIndex = 7;
            labelControl10.Text = "Rok produkcji:";
            // 
            // rokProdukcjiSpinEdit
            // 
            rokProdukcjiSpinEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            rokProdukcjiSpinEdit.EditValue = new decimal(new int[] { 1500, 0, 0, 0 });
            rokProdukcjiSpinEdit.Location = new System.Drawing.Point(319, 74);
            rokProdukcjiSpinEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            rokProdukcjiSpinEdit.Name = "rokProdukcjiSpinEdit";
            rokProdukcjiSpinEdit.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            rokProdukcjiSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            rokProdukcjiSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            rokProdukcjiSpinEdit.Properties.IsFloatValue = false;
            rokProdukcjiSpinEdit.Properties.Mask.EditMask = "N00";
            rokProdukcjiSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            rokProdukcjiSpinEdit.Properties.MaxValue = new decimal(new int[] { 1500, 0, 0, 0 });
            rokProdukcjiSpinEdit.Properties.MinValue = new decimal(new int[] { 1500, 0, 0, 0 });
            rokProdukcjiSpinEdit.Size = new System.Drawing.Size(168, 20);
            rokProdukcjiSpinEdit.TabIndex = 8;
            rokProdukcjiSpinEdit.Spin += rokProdukcjiSpinEdit_Spin;
            // 
            // zdjeciePictureBox
            // 
            zdjeciePictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            zdjeciePictureBox.ErrorImage = Properties.Resources.rower_128x128;
            zdjeciePictureBox.Image = Properties.Resources.rower_128x128;
            zdjeciePictureBox.InitialImage = Properties.Resources.rower_128x128;
            zdjeciePictureBox.Location = new System.Drawing.Point(22, 43);
            zdjeciePictureBox.Margin = new System.Windows.Forms.Padding(3, 3, 20, 3);
            zdjeciePictureBox.MaximumSize = new System.Drawing.Size(200, 200);
            zdjeciePictureBox.MinimumSize = new System.Drawing.Size(200, 200);
            zdjeciePictureBox.Name = "zdjeciePictureBox";
            tableLayoutPanelInformacjePodstawowe.SetRowSpan(zdjeciePictureBox, 7);
            zdjeciePictureBox.Size = new System.Drawing.Size(200, 200);
            zdjeciePictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            zdjeciePictureBox.TabIndex = 19;
            zdjeciePictureBox.TabStop = false;
            // 
            // labelControl6
            // 
            labelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            labelControl6.Location = new System.Drawing.Point(22, 24);
            labelControl6.Name = "labelControl6";
            labelControl6.Size = new System.Drawing.Size(34, 13);
            labelControl6.TabIndex = 0;
            labelControl6.Text = "Zdjęcie";
            // 
            // labelControl4
            // 
            labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl4.Location = new System.Drawing.Point(503, 15);
            labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(74, 13);
            labelControl4.TabIndex = 3;
            labelControl4.Text = "Numer seryjny:";
            // 
            // nrRejestracyjnyTextEdit
            // 
            nrRejestracyjnyTextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            nrRejestracyjnyTextEdit.Location = new System.Drawing.Point(583, 12);
            nrRejestracyjnyTextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            nrRejestracyjnyTextEdit.Name = "nrRejestracyjnyTextEdit";
            nrRejestracyjnyTextEdit.Size = new System.Drawing.Size(168, 20);
            nrRejestracyjnyTextEdit.TabIndex = 4;
            // 
            // checkEditPokazujWAktywach
            // 
            checkEditPokazujWAktywach.AutoSizeInLayoutControl = true;
            tableLayoutPanelInformacjePodstawowe.SetColumnSpan(checkEditPokazujWAktywach, 4);
            checkEditPokazujWAktywach.Dock = System.Windows.Forms.DockStyle.Bottom;
            checkEditPokazujWAktywach.Location = new System.Drawing.Point(245, 145);
            checkEditPokazujWAktywach.Name = "checkEditPokazujWAktywach";
            checkEditPokazujWAktywach.Properties.Appearance.Options.UseTextOptions = true;
            checkEditPokazujWAktywach.Properties.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            checkEditPokazujWAktywach.Properties.AutoWidth = true;
            checkEditPokazujWAktywach.Properties.Caption = "Pokazuj w aktywach";
            checkEditPokazujWAktywach.Size = new System.Drawing.Size(332, 19);
            checkEditPokazujWAktywach.TabIndex = 12;
            checkEditPokazujWAktywach.CheckedChanged += checkEditPokazujWAktywach_CheckedChanged;
            checkEditPokazujWAktywach.EditValueChanged += nazwaTextEdit_EditValueChanged;
            // 
            // labelControl14
            // 
            labelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl14.Location = new System.Drawing.Point(269, 173);
            labelControl14.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl14.Name = "labelControl14";
            labelControl14.Size = new System.Drawing.Size(44, 13);
            labelControl14.TabIndex = 13;
            labelControl14.Text = "Wartość:";
            // 
            // lookUpEditWaluty
            // 
            tableLayoutPanelInformacjePodstawowe.SetColumnSpan(lookUpEditWaluty, 2);
            lookUpEditWaluty.Dock = System.Windows.Forms.DockStyle.Left;
            lookUpEditWaluty.Location = new System.Drawing.Point(493, 171);
            lookUpEditWaluty.Margin = new System.Windows.Forms.Padding(3, 4, 3, 8);
            lookUpEditWaluty.Name = "lookUpEditWaluty";
            lookUpEditWaluty.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            lookUpEditWaluty.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Clear) });
            lookUpEditWaluty.Properties.NullText = "[wybierz walutę]";
            lookUpEditWaluty.Size = new System.Drawing.Size(83, 20);
            lookUpEditWaluty.TabIndex = 15;
            lookUpEditWaluty.ButtonClick += lookUpEditWaluty_ButtonClick;
            lookUpEditWaluty.EditValueChanged += nazwaTextEdit_EditValueChanged;
            // 
            // labelControl13
            // 
            labelControl13.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl13.Location = new System.Drawing.Point(513, 77);
            labelControl13.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl13.Name = "labelControl13";
            labelControl13.Size = new System.Drawing.Size(64, 13);
            labelControl13.TabIndex = 9;
            labelControl13.Text = "Data zakupu:";
            // 
            // dateEditData
            // 
            dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            dateEditData.EditValue = null;
            dateEditData.Location = new System.Drawing.Point(583, 74);
            dateEditData.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            dateEditData.Name = "dateEditData";
            dateEditData.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            dateEditData.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo), new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) });
            dateEditData.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            dateEditData.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            dateEditData.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditData.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            dateEditData.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            dateEditData.Properties.Mask.EditMask = "yyyy-MM-dd";
            dateEditData.Properties.ShowWeekNumbers = true;
            dateEditData.Size = new System.Drawing.Size(168, 20);
            dateEditData.TabIndex = 10;
            dateEditData.Enter += dateEditData_Enter;
            // 
            // simpleButtonWybierzZdjecie
            // 
            simpleButtonWybierzZdjecie.AutoSize = true;
            simpleButtonWybierzZdjecie.Location = new System.Drawing.Point(22, 249);
            simpleButtonWybierzZdjecie.Name = "simpleButtonWybierzZdjecie";
            simpleButtonWybierzZdjecie.Padding = new System.Windows.Forms.Padding(4);
            simpleButtonWybierzZdjecie.Size = new System.Drawing.Size(92, 30);
            simpleButtonWybierzZdjecie.TabIndex = 0;
            simpleButtonWybierzZdjecie.Text = "Wybierz zdjęcie";
            simpleButtonWybierzZdjecie.Click += simpleButtonWybierzZdjecie_Click;
            // 
            // toggleSwitchNowy
            // 
            toggleSwitchNowy.Dock = System.Windows.Forms.DockStyle.Top;
            toggleSwitchNowy.Location = new System.Drawing.Point(583, 105);
            toggleSwitchNowy.Name = "toggleSwitchNowy";
            toggleSwitchNowy.Properties.AutoWidth = true;
            toggleSwitchNowy.Properties.OffText = "Używany";
            toggleSwitchNowy.Properties.OnText = "Nowy";
            toggleSwitchNowy.Size = new System.Drawing.Size(168, 24);
            toggleSwitchNowy.TabIndex = 11;
            // 
            // labelControl15
            // 
            labelControl15.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl15.Location = new System.Drawing.Point(268, 46);
            labelControl15.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl15.Name = "labelControl15";
            labelControl15.Size = new System.Drawing.Size(45, 13);
            labelControl15.TabIndex = 5;
            labelControl15.Text = "Przebieg:";
            // 
            // textEditPrzebieg
            // 
            textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
            textEditPrzebieg.Location = new System.Drawing.Point(319, 43);
            textEditPrzebieg.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            textEditPrzebieg.Name = "textEditPrzebieg";
            textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
            textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
            textEditPrzebieg.Size = new System.Drawing.Size(168, 20);
            textEditPrzebieg.TabIndex = 6;
            textEditPrzebieg.ParseEditValue += l1TextEdit_ParseEditValue;
            textEditPrzebieg.CustomDisplayText += textEditPrzebieg_CustomDisplayText;
            textEditPrzebieg.Enter += l1TextEdit_Enter;
            // 
            // calcEditKwota
            // 
            calcEditKwota.Dock = System.Windows.Forms.DockStyle.Fill;
            calcEditKwota.Location = new System.Drawing.Point(319, 170);
            calcEditKwota.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            calcEditKwota.Name = "calcEditKwota";
            calcEditKwota.Properties.AllowMouseWheel = false;
            calcEditKwota.Properties.AllowSecondAction = false;
            editorButtonImageOptions1.Image = Properties.Resources.calc_16x16;
            calcEditKwota.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
            calcEditKwota.Properties.ShowCloseButton = true;
            calcEditKwota.Size = new System.Drawing.Size(168, 22);
            calcEditKwota.TabIndex = 24;
            calcEditKwota.EditValueChanged += nazwaTextEdit_EditValueChanged;
            // 
            // xtraTabPageZaawansowane
            // 
            xtraTabPageZaawansowane.Controls.Add(tableLayoutPanelInformacjeDodatkowe);
            xtraTabPageZaawansowane.Image = Properties.Resources.additional_info_16x16;
            xtraTabPageZaawansowane.Name = "xtraTabPageZaawansowane";
            xtraTabPageZaawansowane.Size = new System.Drawing.Size(774, 291);
            xtraTabPageZaawansowane.Text = "Informacje dodatkowe";
            // 
            // tableLayoutPanelInformacjeDodatkowe
            // 
            tableLayoutPanelInformacjeDodatkowe.ColumnCount = 7;
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            tableLayoutPanelInformacjeDodatkowe.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl25, 1, 1);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(textEditWlasciciel, 2, 1);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl19, 1, 2);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(textEditKomentarz, 2, 3);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl1, 1, 3);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl2, 1, 5);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(t3TextEdit, 2, 7);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(t2TextEdit, 2, 6);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl7, 1, 7);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl5, 1, 6);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(t1TextEdit, 2, 5);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl16, 4, 5);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl17, 4, 6);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(labelControl18, 4, 7);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(l1TextEdit, 5, 5);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(l2TextEdit, 5, 6);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(l3TextEdit, 5, 7);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(textEditAdresWlasciciela, 2, 2);
            tableLayoutPanelInformacjeDodatkowe.Controls.Add(tableLayoutPanel1, 1, 8);
            tableLayoutPanelInformacjeDodatkowe.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanelInformacjeDodatkowe.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanelInformacjeDodatkowe.Name = "tableLayoutPanelInformacjeDodatkowe";
            tableLayoutPanelInformacjeDodatkowe.RowCount = 10;
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanelInformacjeDodatkowe.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanelInformacjeDodatkowe.Size = new System.Drawing.Size(774, 291);
            tableLayoutPanelInformacjeDodatkowe.TabIndex = 0;
            // 
            // labelControl25
            // 
            labelControl25.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl25.Location = new System.Drawing.Point(72, 23);
            labelControl25.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl25.Name = "labelControl25";
            labelControl25.Size = new System.Drawing.Size(50, 13);
            labelControl25.TabIndex = 0;
            labelControl25.Text = "Właściciel:";
            // 
            // textEditWlasciciel
            // 
            tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(textEditWlasciciel, 3);
            textEditWlasciciel.Dock = System.Windows.Forms.DockStyle.Fill;
            textEditWlasciciel.Location = new System.Drawing.Point(128, 20);
            textEditWlasciciel.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            textEditWlasciciel.Name = "textEditWlasciciel";
            textEditWlasciciel.Properties.ValidateOnEnterKey = true;
            textEditWlasciciel.Size = new System.Drawing.Size(318, 20);
            textEditWlasciciel.TabIndex = 1;
            // 
            // labelControl19
            // 
            labelControl19.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl19.Location = new System.Drawing.Point(90, 54);
            labelControl19.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl19.Name = "labelControl19";
            labelControl19.Size = new System.Drawing.Size(32, 13);
            labelControl19.TabIndex = 2;
            labelControl19.Text = "Adres:";
            // 
            // textEditKomentarz
            // 
            tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(textEditKomentarz, 4);
            textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
            textEditKomentarz.Location = new System.Drawing.Point(128, 102);
            textEditKomentarz.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            textEditKomentarz.Name = "textEditKomentarz";
            textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
            textEditKomentarz.Size = new System.Drawing.Size(577, 20);
            textEditKomentarz.TabIndex = 5;
            // 
            // labelControl1
            // 
            labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl1.Location = new System.Drawing.Point(67, 106);
            labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(55, 13);
            labelControl1.TabIndex = 4;
            labelControl1.Text = "Komentarz:";
            // 
            // labelControl2
            // 
            labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl2.Location = new System.Drawing.Point(86, 156);
            labelControl2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(36, 13);
            labelControl2.TabIndex = 6;
            labelControl2.Text = "Tekst1:";
            // 
            // t3TextEdit
            // 
            t3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            t3TextEdit.Location = new System.Drawing.Point(128, 215);
            t3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            t3TextEdit.Name = "t3TextEdit";
            t3TextEdit.Size = new System.Drawing.Size(253, 20);
            t3TextEdit.TabIndex = 11;
            // 
            // t2TextEdit
            // 
            t2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            t2TextEdit.Location = new System.Drawing.Point(128, 184);
            t2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            t2TextEdit.Name = "t2TextEdit";
            t2TextEdit.Size = new System.Drawing.Size(253, 20);
            t2TextEdit.TabIndex = 9;
            // 
            // labelControl7
            // 
            labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl7.Location = new System.Drawing.Point(86, 218);
            labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl7.Name = "labelControl7";
            labelControl7.Size = new System.Drawing.Size(36, 13);
            labelControl7.TabIndex = 10;
            labelControl7.Text = "Tekst3:";
            // 
            // labelControl5
            // 
            labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl5.Location = new System.Drawing.Point(86, 187);
            labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(36, 13);
            labelControl5.TabIndex = 8;
            labelControl5.Text = "Tekst2:";
            // 
            // t1TextEdit
            // 
            t1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            t1TextEdit.Location = new System.Drawing.Point(128, 153);
            t1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            t1TextEdit.Name = "t1TextEdit";
            t1TextEdit.Size = new System.Drawing.Size(253, 20);
            t1TextEdit.TabIndex = 7;
            // 
            // labelControl16
            // 
            labelControl16.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl16.Location = new System.Drawing.Point(407, 156);
            labelControl16.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl16.Name = "labelControl16";
            labelControl16.Size = new System.Drawing.Size(39, 13);
            labelControl16.TabIndex = 12;
            labelControl16.Text = "Liczba1:";
            // 
            // labelControl17
            // 
            labelControl17.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl17.Location = new System.Drawing.Point(407, 187);
            labelControl17.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl17.Name = "labelControl17";
            labelControl17.Size = new System.Drawing.Size(39, 13);
            labelControl17.TabIndex = 14;
            labelControl17.Text = "Liczba2:";
            // 
            // labelControl18
            // 
            labelControl18.Dock = System.Windows.Forms.DockStyle.Right;
            labelControl18.Location = new System.Drawing.Point(407, 218);
            labelControl18.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl18.Name = "labelControl18";
            labelControl18.Size = new System.Drawing.Size(39, 13);
            labelControl18.TabIndex = 16;
            labelControl18.Text = "Liczba3:";
            // 
            // l1TextEdit
            // 
            l1TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            l1TextEdit.Location = new System.Drawing.Point(452, 153);
            l1TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            l1TextEdit.Name = "l1TextEdit";
            l1TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            l1TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            l1TextEdit.Size = new System.Drawing.Size(253, 20);
            l1TextEdit.TabIndex = 13;
            l1TextEdit.ParseEditValue += l1TextEdit_ParseEditValue;
            l1TextEdit.Enter += l1TextEdit_Enter;
            // 
            // l2TextEdit
            // 
            l2TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            l2TextEdit.Location = new System.Drawing.Point(452, 184);
            l2TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            l2TextEdit.Name = "l2TextEdit";
            l2TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            l2TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            l2TextEdit.Size = new System.Drawing.Size(253, 20);
            l2TextEdit.TabIndex = 15;
            l2TextEdit.ParseEditValue += l1TextEdit_ParseEditValue;
            l2TextEdit.Enter += l1TextEdit_Enter;
            // 
            // l3TextEdit
            // 
            l3TextEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            l3TextEdit.Location = new System.Drawing.Point(452, 215);
            l3TextEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            l3TextEdit.Name = "l3TextEdit";
            l3TextEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            l3TextEdit.Properties.Mask.UseMaskAsDisplayFormat = true;
            l3TextEdit.Size = new System.Drawing.Size(253, 20);
            l3TextEdit.TabIndex = 17;
            l3TextEdit.ParseEditValue += l1TextEdit_ParseEditValue;
            l3TextEdit.Enter += l1TextEdit_Enter;
            // 
            // textEditAdresWlasciciela
            // 
            tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(textEditAdresWlasciciela, 3);
            textEditAdresWlasciciela.Dock = System.Windows.Forms.DockStyle.Fill;
            textEditAdresWlasciciela.Location = new System.Drawing.Point(128, 51);
            textEditAdresWlasciciela.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            textEditAdresWlasciciela.Name = "textEditAdresWlasciciela";
            textEditAdresWlasciciela.Size = new System.Drawing.Size(318, 40);
            textEditAdresWlasciciela.TabIndex = 3;
            // 
            // tableLayoutPanel1
            // 
            tableLayoutPanel1.AutoSize = true;
            tableLayoutPanel1.ColumnCount = 4;
            tableLayoutPanelInformacjeDodatkowe.SetColumnSpan(tableLayoutPanel1, 5);
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel1.Controls.Add(checkEditUszkodzony, 2, 0);
            tableLayoutPanel1.Controls.Add(checkEditWSerwisie, 1, 0);
            tableLayoutPanel1.Controls.Add(checkEditSprzedany, 0, 0);
            tableLayoutPanel1.Controls.Add(checkEditPozyczony, 3, 0);
            tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            tableLayoutPanel1.Location = new System.Drawing.Point(64, 243);
            tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            tableLayoutPanel1.Name = "tableLayoutPanel1";
            tableLayoutPanel1.RowCount = 1;
            tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel1.Size = new System.Drawing.Size(644, 30);
            tableLayoutPanel1.TabIndex = 18;
            // 
            // checkEditUszkodzony
            // 
            checkEditUszkodzony.Dock = System.Windows.Forms.DockStyle.Top;
            checkEditUszkodzony.Location = new System.Drawing.Point(171, 3);
            checkEditUszkodzony.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            checkEditUszkodzony.Name = "checkEditUszkodzony";
            checkEditUszkodzony.Properties.AutoWidth = true;
            checkEditUszkodzony.Properties.Caption = "Uszkodzony";
            checkEditUszkodzony.Size = new System.Drawing.Size(79, 19);
            checkEditUszkodzony.TabIndex = 2;
            // 
            // checkEditWSerwisie
            // 
            checkEditWSerwisie.Dock = System.Windows.Forms.DockStyle.Top;
            checkEditWSerwisie.Location = new System.Drawing.Point(87, 3);
            checkEditWSerwisie.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            checkEditWSerwisie.Name = "checkEditWSerwisie";
            checkEditWSerwisie.Properties.AutoWidth = true;
            checkEditWSerwisie.Properties.Caption = "W serwisie";
            checkEditWSerwisie.Size = new System.Drawing.Size(73, 19);
            checkEditWSerwisie.TabIndex = 1;
            // 
            // checkEditSprzedany
            // 
            checkEditSprzedany.Location = new System.Drawing.Point(3, 3);
            checkEditSprzedany.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            checkEditSprzedany.Name = "checkEditSprzedany";
            checkEditSprzedany.Properties.AutoWidth = true;
            checkEditSprzedany.Properties.Caption = "Sprzedany";
            checkEditSprzedany.Size = new System.Drawing.Size(73, 19);
            checkEditSprzedany.TabIndex = 0;
            // 
            // checkEditPozyczony
            // 
            checkEditPozyczony.Location = new System.Drawing.Point(261, 3);
            checkEditPozyczony.Margin = new System.Windows.Forms.Padding(3, 3, 8, 8);
            checkEditPozyczony.Name = "checkEditPozyczony";
            checkEditPozyczony.Properties.AutoWidth = true;
            checkEditPozyczony.Properties.Caption = "Pożyczony";
            checkEditPozyczony.Size = new System.Drawing.Size(73, 19);
            checkEditPozyczony.TabIndex = 3;
            // 
            // xtraTabPageUstawienia
            // 
            xtraTabPageUstawienia.Controls.Add(tableLayoutPanel2);
            xtraTabPageUstawienia.Image = (System.Drawing.Image)resources.GetObject("xtraTabPageUstawienia.Image");
            xtraTabPageUstawienia.Name = "xtraTabPageUstawienia";
            xtraTabPageUstawienia.Size = new System.Drawing.Size(774, 291);
            xtraTabPageUstawienia.Text = "Ustawienia";
            // 
            // tableLayoutPanel2
            // 
            tableLayoutPanel2.ColumnCount = 4;
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 71.42857F));
            tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            tableLayoutPanel2.Controls.Add(labelControl20, 1, 1);
            tableLayoutPanel2.Controls.Add(mruEditJednostkaPrzebiegu, 2, 1);
            tableLayoutPanel2.Controls.Add(checkEditJestUbezpieczony, 1, 2);
            tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel2.Name = "tableLayoutPanel2";
            tableLayoutPanel2.RowCount = 4;
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            tableLayoutPanel2.Size = new System.Drawing.Size(774, 291);
            tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl20
            // 
            labelControl20.Location = new System.Drawing.Point(98, 121);
            labelControl20.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            labelControl20.Name = "labelControl20";
            labelControl20.Size = new System.Drawing.Size(99, 13);
            labelControl20.TabIndex = 0;
            labelControl20.Text = "Jednostka przebiegu";
            // 
            // mruEditJednostkaPrzebiegu
            // 
            mruEditJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Fill;
            mruEditJednostkaPrzebiegu.Location = new System.Drawing.Point(203, 118);
            mruEditJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            mruEditJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(150, 0);
            mruEditJednostkaPrzebiegu.Name = "mruEditJednostkaPrzebiegu";
            mruEditJednostkaPrzebiegu.Properties.AllowRemoveMRUItems = false;
            mruEditJednostkaPrzebiegu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            mruEditJednostkaPrzebiegu.Properties.MaxLength = 6;
            mruEditJednostkaPrzebiegu.Size = new System.Drawing.Size(150, 20);
            mruEditJednostkaPrzebiegu.TabIndex = 1;
            mruEditJednostkaPrzebiegu.EditValueChanged += mruEditJednostkaPrzebiegu_EditValueChanged;
            // 
            // checkEditJestUbezpieczony
            // 
            tableLayoutPanel2.SetColumnSpan(checkEditJestUbezpieczony, 2);
            checkEditJestUbezpieczony.Location = new System.Drawing.Point(98, 149);
            checkEditJestUbezpieczony.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
            checkEditJestUbezpieczony.Name = "checkEditJestUbezpieczony";
            checkEditJestUbezpieczony.Properties.AutoWidth = true;
            checkEditJestUbezpieczony.Properties.Caption = "Jest ubezpieczony";
            checkEditJestUbezpieczony.Size = new System.Drawing.Size(110, 19);
            checkEditJestUbezpieczony.TabIndex = 2;
            // 
            // xtraTabPageZalaczniki
            // 
            xtraTabPageZalaczniki.Controls.Add(ucZalaczniki);
            xtraTabPageZalaczniki.Image = Properties.Resources.attach_16x16;
            xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            xtraTabPageZalaczniki.Size = new System.Drawing.Size(774, 291);
            xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            ucZalaczniki.Name = "ucZalaczniki";
            ucZalaczniki.Size = new System.Drawing.Size(774, 291);
            ucZalaczniki.TabIndex = 4;
            ucZalaczniki.Zalaczniki = new string[] { };
            // 
            // FormDodajEdytujRower
            // 
            ClientSize = new System.Drawing.Size(784, 416);
            MinimumSize = new System.Drawing.Size(730, 450);
            Name = "FormDodajEdytujRower";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Dodaj nowy rower";
            ((System.ComponentModel.ISupportInitialize)group_Zawartosc).EndInit();
            group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pan_DolnePrzyciski).EndInit();
            pan_DolnePrzyciski.ResumeLayout(false);
            pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl).EndInit();
            xtraTabControl.ResumeLayout(false);
            xtraTabPagePodstawowe.ResumeLayout(false);
            tableLayoutPanelInformacjePodstawowe.ResumeLayout(false);
            tableLayoutPanelInformacjePodstawowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)nazwaTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)rokProdukcjiSpinEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)zdjeciePictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)nrRejestracyjnyTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPokazujWAktywach.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)lookUpEditWaluty.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditData.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)dateEditData.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)toggleSwitchNowy.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditPrzebieg.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)calcEditKwota.Properties).EndInit();
            xtraTabPageZaawansowane.ResumeLayout(false);
            tableLayoutPanelInformacjeDodatkowe.ResumeLayout(false);
            tableLayoutPanelInformacjeDodatkowe.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)textEditWlasciciel.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditKomentarz.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)t3TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)t2TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)t1TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)l1TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)l2TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)l3TextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)textEditAdresWlasciciela.Properties).EndInit();
            tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)checkEditUszkodzony.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditWSerwisie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditSprzedany.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditPozyczony.Properties).EndInit();
            xtraTabPageUstawienia.ResumeLayout(false);
            tableLayoutPanel2.ResumeLayout(false);
            tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)mruEditJednostkaPrzebiegu.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkEditJestUbezpieczony.Properties).EndInit();
            xtraTabPageZalaczniki.ResumeLayout(false);
            ResumeLayout(false);

        }

        /// <summary>
        /// Designer fields; the property accessors above use many of them directly, for example
        /// nrRejestracyjnyTextEdit holds NumerSeryjny.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePodstawowe;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjePodstawowe;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.TextEdit nazwaTextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        /// <summary>
        /// The designer gives a range of 1500 to 1500, and ustawKontrolki widens it up to the
        /// current year.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit rokProdukcjiSpinEdit;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.TextEdit nrRejestracyjnyTextEdit;
        private DevExpress.XtraEditors.CheckEdit checkEditPokazujWAktywach;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.LookUpEdit lookUpEditWaluty;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.SimpleButton simpleButtonWybierzZdjecie;
        private DevExpress.XtraEditors.ToggleSwitch toggleSwitchNowy;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZaawansowane;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelInformacjeDodatkowe;
        private DevExpress.XtraEditors.LabelControl labelControl25;
        private DevExpress.XtraEditors.TextEdit textEditWlasciciel;
        private DevExpress.XtraEditors.LabelControl labelControl19;
        private DralaVel.Kontrolki.MyMRUEdit textEditKomentarz;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DralaVel.Kontrolki.MyMRUEdit t3TextEdit;
        private DralaVel.Kontrolki.MyMRUEdit t2TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DralaVel.Kontrolki.MyMRUEdit t1TextEdit;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        /// <summary>
        /// These three editors back KolumnaFloat1 to KolumnaFloat3 and share the zero-clearing
        /// Enter and Parse handlers with textEditPrzebieg.
        /// </summary>
        private DevExpress.XtraEditors.TextEdit l1TextEdit;
        private DevExpress.XtraEditors.TextEdit l2TextEdit;
        private DevExpress.XtraEditors.TextEdit l3TextEdit;
        private DevExpress.XtraEditors.MemoEdit textEditAdresWlasciciela;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.CheckEdit checkEditUszkodzony;
        private DevExpress.XtraEditors.CheckEdit checkEditWSerwisie;
        private DevExpress.XtraEditors.CheckEdit checkEditSprzedany;
        private DevExpress.XtraEditors.CheckEdit checkEditPozyczony;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageUstawienia;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl labelControl20;
        private DralaVel.Kontrolki.MyMRUEdit mruEditJednostkaPrzebiegu;
        private DevExpress.XtraEditors.CheckEdit checkEditJestUbezpieczony;
        /// <summary>
        /// Fixed at 200 by 200, the size to which chosen photos are converted.
        /// </summary>
        private System.Windows.Forms.PictureBox zdjeciePictureBox;
        /// <summary>
        /// Holds Wartosc and is the only editor repainted by the PropertyChanged handler.
        /// </summary>
        private DralaVel.Kontrolki.MyCalcEdit calcEditKwota;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        /// <summary>
        /// Holds the attachment list and validates it for SprawdzeniePoprawnosciRoweru.
        /// </summary>
        private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;

        #endregion

    }
}
