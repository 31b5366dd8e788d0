/*
 * A WinForms dialog for adding or editing one motorcycle record. It is the view half of an MVP
 * pair: the constructor creates an OknoDodajMotocyklPrezenter with itself as the view, and the
 * public properties read and write the editors directly, so the view holds no separate state.
 * Changing the engine type clears the fuel type and asks the presenter for a new fuel list.
 * Validation runs in two layers: SprawdzPoprawnoscDanychWKontrolkach sets error icons as fields
 * change, and SprawdzeniePoprawnosciMotocykla, stored in SprawdzenieHandler, returns a message or
 * null. ZwolnijZasoby unsubscribes the PropertyChanged handler and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using BeltaNix.FinanseDomowe2.Okna.Pojazdy;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Okna;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujMotocykl : _BazoweOknoDodawaniaEdycjiPojazdu, IOknoDodajEdytujMotocyklView
    {
        /// <summary>
        /// The steps run in a fixed order. Controls are built first, then the three required
        /// dependencies are checked, then the mode is stored, and only then are the presenter,
        /// events, captions and validator set up. kolumnyGridaPojazdy is not checked here, but
        /// ustawKontrolki calls ContainsKey on it, so a null dictionary ends construction with an
        /// exception. A null motocykl is allowed and is passed unchanged to the presenter.
        /// </summary>
        public FormDodajEdytujMotocykl(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami, Dictionary<string, string> kolumnyGridaPojazdy, vPojazdMotocykl motocykl = null)
        {
            //Inicjalizacja wszystkich kontrolek
            InitializeComponent();

            //Sprawdzenie czy przekazano bazeDanych
            if (db == null)
            {
                // Each missing dependency stops construction before the presenter is created, so
                // the presenter is never given a half-configured view.
                throw new NullReferenceException("Baza danych");
            }

            //Sprawdzenie czy przekazano zalogowanego użytkownika
            if (zalogowanyUzytkownik == null)
            {
                throw new NullReferenceException("Zalogowany użytkownik");
            }

            //Sprawdzenie czy przekazano zarzadzanieZalacznikami
            if (zarzadzanieZalacznikami == null)
            {
                throw new NullReferenceException("ZarzadzanieZalacznikami");
            }

            //Ustawienie trybu pracy okna przed wszystkim innymi rzeczami. Jest to niezbędne do prawidłowego działania klasy
            _trybPracy = trybPracy;

            //Utworzenie prezenter okna
            prezenter = new OknoDodajMotocyklPrezenter(this, db, zalogowanyUzytkownik, motocykl);

            //Przypisanie do zdarzeń
            this.PropertyChanged += FormDodajEdytujMotocykl_PropertyChanged;

            //Ustawienie kontrolek
            ustawKontrolki(trybPracy, kolumnyGridaPojazdy, zalogowanyUzytkownik, zarzadzanieZalacznikami);

            //Ustawienie delegaty do metody sprawdzjącej poprawność wpisanych danych
            SprawdzenieHandler = SprawdzeniePoprawnosciMotocykla;
        }

        /// <summary>
        /// Sets captions by window mode, takes field labels from the asset grid's column names
        /// where given, and configures lookups, limits and size. Only Dodawanie and Edycja are
        /// accepted; any other mode throws.
        /// </summary>
        protected override void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaPojazdy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            //Ustawienie trybu pracy okna
            switch (trybPracy)
            {
                // In add mode the window title, the group caption and the OK button caption all
                // come from t with the add texts.
                case TrybPracyOkna.Dodawanie:
                    {
                        //Ustawienie tytułu okna
                        Text = t("Dodaj nowy motocykl");

                        //Ustawienie tytułu grupy
                        group_Zawartosc.Text = t("Nowy motocykl");

                        //Ustawienie napisu na przycisku OK
                        btn_OK.Text = t("Dodaj");
                        break;
                    }
                // In edit mode only the window title and the group caption change. The OK button
                // keeps whatever text the base form or the designer gave it.
                case TrybPracyOkna.Edycja:
                    {
                        //Ustawienie tytułu okna
                        Text = t("Edytuj motocykl");

                        //Ustawienie tytułu grupy
                        group_Zawartosc.Text = t("Zmień motocykl");
                        break;
                    }
                // Any mode other than Dodawanie or Edycja throws here. Because the constructor
                // calls this method, such a window can never be created.
                default: throw new NotSupportedException("Nieznany tryb pracy");
            }

            //Zakładki
            //Zakładki informacyjne
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            // Every tab caption is set again through t, replacing the literal captions from the
            // designer.
            xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");
            xtraTabPageUstawienia.Text = t("Ustawienia");
            xtraTabPageZalaczniki.Text = t("Załączniki");

            //Zdjęcie
            labelControl6.Text = t("Zdjęcie");

            //Przycisk wyboru zdjęcia
            simpleButtonWybierzZdjecie.Text = t("Wybierz zdjęcie");

            //Nazwa motocykla
            string s = kolumnyGridaPojazdy.ContainsKey("Nazwa") ? kolumnyGridaPojazdy["Nazwa"] : null;
            // Label fallback rule, repeated for most fields below. The label uses the asset grid's
            // column caption when the dictionary has the key and the value is not blank; otherwise
            // it uses the default text passed through t. For example, {"Nazwa": "Model"} gives
            // "Model:", while a missing key or "  " gives t("Marka motoru") followed by a colon.
            // The grid caption itself is never passed through t.
            s = string.IsNullOrWhiteSpace(s) ? t("Marka motoru") : s;
            // The colon is added in both branches, so the dictionary values must not end with one,
            // or the label shows two.
            labelControl3.Text = $"{s}:";

            //Numer rejestracyjny
            s = kolumnyGridaPojazdy.ContainsKey("NumerRejestracyjny") ? kolumnyGridaPojazdy["NumerRejestracyjny"] : null;
            // The registration-number label follows the same rule, keyed by "NumerRejestracyjny".
            s = string.IsNullOrWhiteSpace(s) ? t("Numer rejestracyjny") : s;
            labelControl4.Text = $"{s}:";

            //Rodzaj silnnika
            s = kolumnyGridaPojazdy.ContainsKey("RodzajSilnika") ? kolumnyGridaPojazdy["RodzajSilnika"] : null;
            // The engine-type label follows the same rule, keyed by "RodzajSilnika".
            s = string.IsNullOrWhiteSpace(s) ? t("Rodzaj silnika") : s;
            labelControl11.Text = $"{s}:";

            //Pojemnosc
            s = kolumnyGridaPojazdy.ContainsKey("Pojemnosc") ? kolumnyGridaPojazdy["Pojemnosc"] : null;
            // The displacement label follows the same rule, keyed by "Pojemnosc".
            s = string.IsNullOrWhiteSpace(s) ? t("Pojemność") : s;
            labelControl9.Text = $"{s}:";

            //Rodzaj paliwa
            s = kolumnyGridaPojazdy.ContainsKey("RodzajPaliwa") ? kolumnyGridaPojazdy["RodzajPaliwa"] : null;
            s = string.IsNullOrWhiteSpace(s) ? t("Rodzaj paliwa") : s;
            // This is the label next to the fuel lookup. The designer creates it disabled, and
            // rodzajPaliwaLookUpEdit_EnabledChanged keeps its enabled state equal to the lookup's.
            labelControl8.Text = $"{s}:";

            //MocSilnika
            labelControl12.Text = $"{t("Moc silnika")}:";

            //Rokprodukcji
            s = kolumnyGridaPojazdy.ContainsKey("RokProdukcji") ? kolumnyGridaPojazdy["RokProdukcji"] : null;
            // The production-year label follows the same rule, keyed by "RokProdukcji".
            s = string.IsNullOrWhiteSpace(s) ? t("Rok produkcji") : s;
            labelControl10.Text = $"{s}:";

            //Komentarz
            s = kolumnyGridaPojazdy.ContainsKey("Komentarz") ? kolumnyGridaPojazdy["Komentarz"] : null;
            // The comment label follows the same rule, keyed by "Komentarz". The field itself sits
            // on the second tab.
            s = string.IsNullOrWhiteSpace(s) ? t("Komentarz") : s;
            labelControl1.Text = $"{s}:";

            //DataZakupu
            s = kolumnyGridaPojazdy.ContainsKey("DataZakupu") ? kolumnyGridaPojazdy["DataZakupu"] : null;
            // The purchase-date label follows the same rule, keyed by "DataZakupu".
            s = string.IsNullOrWhiteSpace(s) ? t("Data zakupu") : s;
            labelControl13.Text = $"{s}:";

            //Właściciel
            s = kolumnyGridaPojazdy.ContainsKey("Wlasciciel") ? kolumnyGridaPojazdy["Wlasciciel"] : null;
            // The owner label follows the same rule, keyed by "Wlasciciel".
            s = string.IsNullOrWhiteSpace(s) ? t("Właściciel") : s;
            labelControl25.Text = $"{s}:";

            //AdresWlasciciela
            s = kolumnyGridaPojazdy.ContainsKey("AdresWlasciciela") ? kolumnyGridaPojazdy["AdresWlasciciela"] : null;
            // The address fallback is t("Adres"), not a longer owner-address text, even though the
            // key is "AdresWlasciciela".
            s = string.IsNullOrWhiteSpace(s) ? t("Adres") : s;
            labelControl19.Text = $"{s}:";

            //Wartosc
            s = kolumnyGridaPojazdy.ContainsKey("Wartosc") ? kolumnyGridaPojazdy["Wartosc"] : null;
            // The value label follows the same rule, keyed by "Wartosc".
            s = string.IsNullOrWhiteSpace(s) ? t("Wartość") : s;
            labelControl14.Text = $"{s}:";

            //KolumnaString1-3
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaString1") ? kolumnyGridaPojazdy["KolumnaString1"] : null;
            // For the three free text columns, the digit is added outside t, so only the word goes
            // through it. With no grid caption the label reads t("Tekst") followed by "1:".
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Tekst")}1" : s;
            labelControl2.Text = $"{s}:";

            // The second text column uses the same rule, with the digit 2 added after t("Tekst").
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaString2") ? kolumnyGridaPojazdy["KolumnaString2"] : null;
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Tekst")}2" : s;
            labelControl5.Text = $"{s}:";

            // The third text column uses the same rule, with the digit 3.
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaString3") ? kolumnyGridaPojazdy["KolumnaString3"] : null;
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Tekst")}3" : s;
            labelControl7.Text = $"{s}:";

            //KolumnaFloat1-3
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat1") ? kolumnyGridaPojazdy["KolumnaFloat1"] : null;
            // The three numeric columns use the same scheme, with t("Liczba") followed by 1, 2 or
            // 3 when the grid gives no caption.
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Liczba")}1" : s;
            labelControl16.Text = $"{s}:";

            // Second numeric column, digit 2.
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat2") ? kolumnyGridaPojazdy["KolumnaFloat2"] : null;
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Liczba")}2" : s;
            labelControl17.Text = $"{s}:";

            // Third numeric column, digit 3.
            s = kolumnyGridaPojazdy.ContainsKey("KolumnaFloat3") ? kolumnyGridaPojazdy["KolumnaFloat3"] : null;
            s = string.IsNullOrWhiteSpace(s) ? $"{t("Liczba")}3" : s;
            labelControl18.Text = $"{s}:";

            //Przebieg
            s = kolumnyGridaPojazdy.ContainsKey("Przebieg") ? kolumnyGridaPojazdy["Przebieg"] : null;
            // The mileage label follows the same rule, keyed by "Przebieg". The mileage unit is
            // set separately on the settings tab.
            s = string.IsNullOrWhiteSpace(s) ? t("Przebieg") : s;
            labelControl15.Text = $"{s}:";

            //Jednostka przebiegu
            labelControl20.Text = t("Jednostka przebiegu");

            //Jednostka mocy
            labelControl21.Text = t("Jednostka mocy");

            //Przechodzi badania techniczne
            checkEditJestBadanyTechnicznie.Text = t("Przechodzi badania techniczne");

            //Jest ubezpieczony
            checkEditJestUbezpieczony.Text = t("Jest ubezpieczony");

            //Pokazuj w aktywach
            checkEditPokazujWAktywach.Text = t("Pokazuj w aktywach");

            //Ustawienie opisów wyświetlanych, gdy kontrolki są puste
            nazwaTextEdit.Properties.NullText = $"[{t("podaj markę motocykla")}]";

            //Ustawienie właściwości kontrolek
            //Rodzaj silnika
            rodzajSilnikaLookUpEdit.Properties.Columns.Clear();
            // The engine lookup shows the "Value" member of each entry and stores its "Key". This
            // matches the dictionary that RodzajeSilnikow binds, so EditValue holds a
            // RodzajSilnika value that the RodzajSilnika getter can unbox.
            rodzajSilnikaLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", t("Rodzaje silników")));
            rodzajSilnikaLookUpEdit.Properties.DisplayMember = "Value";
            rodzajSilnikaLookUpEdit.Properties.ValueMember = "Key";

            //Rodzaj paliwa
            rodzajPaliwaLookUpEdit.Properties.Columns.Clear();
            // The fuel lookup uses the same Key/Value layout. This lets RodzajePaliw bind a list
            // of KeyValuePair entries and lets the RodzajPaliwa getter unbox the key.
            rodzajPaliwaLookUpEdit.Properties.Columns.Add(new LookUpColumnInfo("Value", t("Rodzaje paliw")));
            rodzajPaliwaLookUpEdit.Properties.DisplayMember = "Value";
            rodzajPaliwaLookUpEdit.Properties.ValueMember = "Key";

            //Komentarz
            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";

            //Nowy/używany
            toggleSwitchNowy.Properties.OffText = t("Używany");
            // The toggle's on and off captions are replaced through t. The Nowy property reads
            // IsOn, so "on" means new.
            toggleSwitchNowy.Properties.OnText = t("Nowy");

            //Rok produkcji 
            //Ustawienie wartości domyślnych w przypadku wpisania nieprawidłowych wartości
            rokProdukcjiSpinEdit.Properties.MinValue = 1500;
            // The designer set the minimum, maximum and starting value all to 1500. The lines
            // above replace the range with 1500 up to the current year. If the clock reports a
            // year of 1500 or earlier, the maximum becomes 1550 instead, so the maximum always
            // ends up above the minimum.
            rokProdukcjiSpinEdit.Properties.MaxValue = DateTime.Now.Year <= rokProdukcjiSpinEdit.Properties.MinValue ? rokProdukcjiSpinEdit.Properties.MinValue + 50 : DateTime.Now.Year;

            //Waluta
            lookUpEditWaluty.Properties.NullText = $"[{t("wybierz walutę")}]";

            //Ustawienie kolumn na liście wyboru walut
            lookUpEditWaluty.Properties.Columns.Clear();
            // The currency dropdown shows three columns: code, name and symbol.
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Skrot", t("Waluta")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Nazwa", t("Nazwa")));
            lookUpEditWaluty.Properties.Columns.Add(new LookUpColumnInfo("Symbol", t("Symbol")));
            // Only DisplayMember is set. With no ValueMember, the selected row object becomes
            // EditValue, which is what lets the Waluta getter cast EditValue straight to Waluta.
            lookUpEditWaluty.Properties.DisplayMember = "Skrot";

            //Uszkodzony
            checkEditUszkodzony.Text = t("Uszkodzony");

            //W serwisie
            checkEditWSerwisie.Text = t("W serwisie");

            //Sprzedany
            checkEditSprzedany.Text = t("Sprzedany");

            //Pożyczony
            checkEditPozyczony.Text = t("Pożyczony");

            //Przekazanie nazwy użytkownika i połączenia do bazy danych do załączników
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

            //Zdarzenia calcedit
            przypnijZdarzeniaDoKalkulatora(calcEditKwota);

            //MaxLength
            calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // The name and registration fields share the name-length limit from the program
            // settings.
            nazwaTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            nrRejestracyjnyTextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            // Displacement and engine power are capped at 7 typed characters and mileage at 10.
            // These limits are fixed and do not depend on the settings.
            pojemnoscTextEdit.Properties.MaxLength = 7;
            textEditMocSilnika.Properties.MaxLength = 7;
            textEditPrzebieg.Properties.MaxLength = 10;
            // The comment, owner and address fields share the comment-length limit.
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            textEditWlasciciel.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            textEditAdresWlasciciela.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // The three free text columns also use the comment-length limit.
            t1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            t2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            t3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // The three numeric columns use the same limit as amounts, not the 7 or 10 used for
            // the engine fields.
            l1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

            //Ustawienia rozmiaru z uwzględnieniem DPI monitora
            Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 40), Height + (int)(Math.Abs(Font.Size - 8.25) * 13));
        }

        #region Zdarzenia kontrolek

        /// <summary>
        /// SetNull przy wejściu w kontrolkę
        /// </summary>
        private void l1TextEdit_Enter(object sender, EventArgs e)
        {
            //Ustawienie courości pola na null w przypadku, gdy pole nie jest puste, a wartość jest zerowa
            if (((BaseEdit)sender).EditValue != null && ((BaseEdit)sender).EditValue.ToString().ToDouble() == 0)
            {
                ((BaseEdit)sender).EditValue = null;
            }
        }

        /// <summary>
        /// SetNull w przypadku, gdy wartość jest pusta, nie jest liczbą lub jest równa zero
        /// </summary>
        private void l1TextEdit_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // This handler is shared by all six numeric text fields (l1 to l3, displacement,
            // mileage and power). It turns an empty value, text that decimal.TryParse rejects, or
            // zero into null. Setting Handled makes the editor keep the replaced value. So "0" or
            // "abc" becomes an empty field, while "-3" passes through and is left to the
            // negative-value checks.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out decimal d) || e.Value.ToString().ToDecimal() == 0)
            {
                // After this, null is the only empty state the property getters have to handle for
                // these fields.
                e.Value = null;

                //Przekazanie, że zdarzenie zostało obsłużone
                e.Handled = true;
            }
        }

        /// <summary>
        /// Zdarzenie zmiany edytowanej pozycji w lookUpEdita Rodzaj Motoru
        /// </summary>
        private void rodzajSilnikaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            //Skasowanie rodzaju paliwa
            RodzajPaliwa = null;

            //Ustawienie dostępnych rodzajów paliw
            RodzajePaliw = prezenter?.WygenerujRodzajePaliw(RodzajSilnika);

            //Włączenie lub wyłączenie określonych kontrolek
            rodzajPaliwaLookUpEdit.Enabled = RodzajSilnika != null;
        }

        /// <summary>
        /// Zdarzenie zmiany aktywności pola rodzaju paliwa
        /// </summary>
        private void rodzajPaliwaLookUpEdit_EnabledChanged(object sender, EventArgs e)
        {
            //Włączenie lub wyłączenie określonych kontrolek
            labelControl8.Enabled = rodzajPaliwaLookUpEdit.Enabled;
        }

        /// <summary>
        /// Zdarzenie kliknięcia w kontrolkę typu LookUpEdit
        /// </summary>
        private void rodzajSilnikaLookUpEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            //Usunięcie zawartości kontrolki, jeżeli kliknięto w button CLEAR
            if (e.Button.Index == 1)
            {
                (sender as BaseEdit).EditValue = null;
            }
        }

        /// <summary>
        /// Zdarzenie zmiany zawartości pola nazwa motocykla
        /// </summary>
        private void nazwaTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            //Sprawdzenie poprawności danych we wszystkich pozostałych kontrolkach
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        /// <summary>
        /// Clears the currency when its second button is clicked. In the designer that button
        /// (index 1) is the Clear button, added after the dropdown button.
        /// </summary>
        private void lookUpEditWaluty_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The pattern match skips the action if the handler is ever attached to a control that
            // is not a LookUpEdit.
            if (sender is LookUpEdit lookUpEdit && e.Button.Index == 1)
            {
                // Setting null raises EditValueChanged, which is wired to
                // nazwaTextEdit_EditValueChanged. The error icons are therefore recomputed at
                // once, and a missing currency is flagged while "Pokazuj w aktywach" is checked.
                lookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// When the date field gets focus, the day part is selected. The work is posted with
        /// BeginInvoke so it runs after the editor finishes its own Enter handling; setting the
        /// selection right away would be overridden.
        /// </summary>
        private void dateEditData_Enter(object sender, EventArgs e)
        {
            // This handler is wired only to dateEditData, so the as-cast always yields a DateEdit
            // here.
            DateEdit dateEdit = sender as DateEdit;

            //Ustawienie tak, aby zaznaczony był dzień, a nie miesiąc ani rok. Jest to realizowane za pomocą wywołania zdarzenia Enter. Ponieważ jest to realizowane wewnątrz modułu prezenter, to nie można zrobić tego w tym miejscu i trzeba je przekazać przez podstawowe zdarzenie zmiany wartości (inaczej odpowiednie właściwości komponentu nie będą jeszcze dostępne)
            base.BeginInvoke(new MethodInvoker(() => {
                //Ustawienie początku zaznaczonej części pola w zależności czy jego zawartośc nie jest puste (pusta wartość jest, gdy wszystkie pola są wyżerowane). W przeciwnym wypadku zostanie wyrzócony wyjątek nazwany niezdefiniowaniem indeksu
                dateEdit.SelectionStart = dateEdit.Text.Length - 2 >= 0 ? dateEdit.Text.Length - 2 : 0;

                //Zaznaczenie części pola wskazującej dzień
                dateEdit.SelectionLength = 2;
            }));
        }

        /// <summary>
        /// Zmiana obrazka na określony przez użytkownika
        /// </summary>
        private void simpleButtonWybierzZdjecie_Click(object sender, EventArgs e)
        {
            //Otwarcie okna wyboru pliku i pobranie pliku do skonwertowania
            string sourcePath = OtworzZapiszPlik.WskazPlikOknemOpenDialog(null, null, new string[] { ".png", ".bmp", ".gif", ".jpg" }, null);

            // The chosen file is resized to 200 by 200, the fixed size of the picture box, and
            // loaded only if the converted file exists. If the check fails, the current picture
            // stays as it is.
            try
            {
                //Skonwertowanie rozmiaru zdjęcia
                sourcePath = PlikGraficzny.KonwertujDoOkreslonegoRozmiaru(sourcePath, new System.Drawing.Size(200, 200));

                //Sprawdzenie czy skonwertowany plik istnieje
                if (Plik.SprawdzCzyIstnieje(sourcePath))
                {
                    //Własciwosc klasowa
                    Zdjecie = Image.FromFile(sourcePath);
                }
            }
            catch (Exception ex)
            {
                // Any failure while converting or loading only shows a message box with the
                // exception text. The previous picture is kept.
                XtraMessageBox.Show($"{t("Błąd podczas zmiany zdjęcia")}.\n{ex.Message}", "BŁĄD !!!", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Zdarzenie zachodzące, gdy oknie dialogowym spinEdita, gdy nie podano żadnej wartości.
        /// </summary>
        private void rokProdukcjiSpinEdit_Spin(object sender, DevExpress.XtraEditors.Controls.SpinEventArgs e)
        {
            //Konwersja do właściwego typu
            DevExpress.XtraEditors.SpinEdit spinEdit = sender as DevExpress.XtraEditors.SpinEdit;

            // Only an empty field gets special handling; a field with a value spins normally
            // within MinValue and MaxValue. From empty, the up arrow gives the current year,
            // capped at MaxValue, and the down arrow gives the year before.
            if (spinEdit.EditValue == null)
            {
                //Przeskok nastąpił do góry
                if (e.IsSpinUp)
                {
                    // Normally MaxValue equals the current year, so this usually yields the
                    // current year. The cap only matters when ustawKontrolki fell back to a
                    // maximum of 1550.
                    spinEdit.Value = DateTime.Now.Year >= spinEdit.Properties.MaxValue ? spinEdit.Properties.MaxValue : DateTime.Now.Year;
                }
                //Przeskok nastąpił do dołu
                else
                {
                    // Setting Handled stops the default spin step from being applied on top of the
                    // year chosen here.
                    spinEdit.Value = DateTime.Now.Year - 1;
                }

                //Przekazanie, że zdarzenie zostało obsłużone
                e.Handled = true;
            }
        }

        /// <summary>
        /// Zdarzenie zachodzące podczas, gdy kontrolka ma wyświetlić wartość. Jeżeli nie ustalono waluty używanej w pojeździe, to kwota zostanie wyświetlona bez symbolu waluty.
        /// </summary>
        protected override void calcEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            //Sprawdzenie, czy wybrano walutę
            if (Waluta != null)
            {
                // The amount is formatted from the Wartosc property rather than e.Value, using the
                // selected currency's CultureInfo and the "C" format. The symbol and decimal
                // places therefore follow the currency, and the display changes whenever
                // calcEditKwota is refreshed after a property change.
                e.DisplayText = string.Format(Waluta.CultureInfo, "{0:C}", Wartosc);
            }
            else
            {
                // With no currency, the current culture's grouping is used with up to 11 decimals
                // and no symbol. For example, 1234.5 shows as 1,234.5 under a culture that groups
                // with commas.
                e.DisplayText = string.Format("{0:#,##0.###########}", Wartosc);
            }
        }

        /// <summary>
        /// Zdarzenie wywoływane przed zmianą zakładki
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, DevExpress.XtraTab.TabPageChangingEventArgs e)
        {
            //Wyłączenie uaktualniania, aby nie pojawiały się artefakty
            tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            // This is one half of a pair with xtraTabControl_SelectedPageChanged. Each
            // SuspendLayout here needs the matching ResumeLayout there, or both panels stop laying
            // out.
            tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
        }

        /// <summary>
        /// Zdarzenie wywoływane po zmianie zakładki
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            //Po zmianie zakładki włączenie uaktualniania kontrolki spowoduje jej odświeżenie bez artefaktów
            tableLayoutPanelInformacjePodstawowe.ResumeLayout();
            // Resuming both panels after the switch lays them out in one pass.
            tableLayoutPanelInformacjeDodatkowe.ResumeLayout();
        }

        /// <summary>
        /// Zdarzenie wywoływane po zmianie checkeditu PokazujWAktywach - informuje użytkownika, że jeżeli pojazd ma nie być pokazywany w aktywach, to w polu wartość nie trzeba nic wstawiać
        /// </summary>
        private void checkEditPokazujWAktywach_CheckedChanged(object sender, EventArgs e)
        {
            // Only the empty-field hint changes here. Whether a value is required is decided in
            // SprawdzPoprawnoscDanychWKontrolkach, which this checkbox also triggers through its
            // EditValueChanged handler.
            if (checkEditPokazujWAktywach.Checked)
            {
                // While the vehicle is shown in assets, the empty amount field shows a prompt.
                calcEditKwota.Properties.NullText = $"[{t("Podaj wartość")}]";
            }
            else
            {
                // When the vehicle is not shown in assets, the empty amount field shows nothing,
                // since no value is required.
                calcEditKwota.Properties.NullText = string.Empty;
            }
        }

        /// <summary>
        /// Shows the mileage with its unit from the settings tab. The number comes from the
        /// Przebieg property, which parses EditValue again; an empty field keeps its default
        /// display.
        /// </summary>
        private void textEditPrzebieg_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // With no unit, only the grouped number is shown; with a unit, it is appended
                // after a space. For example, 12345 with "km" gives "12,345 km" under a
                // comma-grouping culture.
                if (string.IsNullOrEmpty(JednostkaPrzebiegu))
                {
                    e.DisplayText = string.Format("{0:#,##0.###########}", Przebieg);
                }
                else
                {
                    e.DisplayText = string.Format("{0:#,##0.###########} {1}", Przebieg, JednostkaPrzebiegu);
                }
            }
        }

        /// <summary>
        /// Refresh repaints the mileage field so textEditPrzebieg_CustomDisplayText runs again with
        /// the new unit. Without it the old unit would stay until the field was redrawn for another
        /// reason.
        /// </summary>
        private void mruEditJednostkaPrzebiegu_EditValueChanged(object sender, EventArgs e)
        {
            //Odświeżenie kontrolki z przebiegiem
            textEditPrzebieg.Refresh();
        }

        /// <summary>
        /// This does the same for engine power and its unit.
        /// </summary>
        private void mruEditJednostkaMocy_EditValueChanged(object sender, EventArgs e)
        {
            //Odświeżenie kontrolki z mocą silnika
            textEditMocSilnika.Refresh();
        }

        /// <summary>
        /// Formats engine power exactly as mileage is formatted, but with JednostkaMocy as the
        /// suffix.
        /// </summary>
        private void textEditMocSilnika_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // An empty or null unit gives the bare number.
                if (string.IsNullOrEmpty(JednostkaMocy))
                {
                    e.DisplayText = string.Format("{0:#,##0.###########}", MocSilnika);
                }
                else
                {
                    e.DisplayText = string.Format("{0:#,##0.###########} {1}", MocSilnika, JednostkaMocy);
                }
            }
        }

        /// <summary>
        /// The displacement field always gets a fixed "cm³" suffix; there is no unit setting for
        /// it. For example, 125 shows as "125 cm³".
        /// </summary>
        private void pojemnoscTextEdit_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // The extra check keeps the default display when the value turns into an empty
                // string.
                if (!string.IsNullOrEmpty(e.Value.ToString()))
                {
                    e.DisplayText = string.Format("{0:#,##0.###########} {1}", Pojemnosc, "cm³");
                }
            }
        }

        /// <summary>
        /// Wyswietlenie informacji wyjasniających w jaki sposób program oblicza przebieg aktualny
        /// </summary>
        private void simpleButtonPomocPojemnosc_Click(object sender, EventArgs e)
        {
            // The delay is raised so the hint stays open until the button loses focus.
            // simpleButtonPomocPojemnosc_Leave sets it back to 5000 ms.
            toolTipController.AutoPopDelay = 100_000_000;

            // The hint is built from four separately passed pieces of text joined with line
            // breaks, then shown as a super tip at the current cursor position.
            var superTip = utworzSuperTip(t("Informacja"), $"{t("Przebieg w momencie dodawania motocykla, przebieg aktualny, na stan obecny.")}\n{t("Przebiegu nie należy aktualizować w czasie. Będzie on ustalany automatycznie w momencie dodawania tankowań, serwisów, przeglądów czy ubezpieczeń.")}\n{t("Dodając jedno z powyższych użytkownik może podać przebieg w chwili tankowania, serwisu, przeglądu czy ubezpieczenia.")}\n{t("Na tej podstawie program ustawi aktualny przebieg.")}", null);

            //Parametry tooltipa
            var args = new DevExpress.Utils.ToolTipControllerShowEventArgs
            {
                SuperTip = superTip,
                ToolTipType = DevExpress.Utils.ToolTipType.SuperTip
            };

            //Wyswietlenie wskazowki
            toolTipController.ShowHint(args, Cursor.Position);
        }

        /// <summary>
        /// Zdarzenie utraty focusa przez przycisk
        /// </summary>
        private void simpleButtonPomocPojemnosc_Leave(object sender, EventArgs e)
        {
            //Ukrycie tooltipa podpowiedzi
            toolTipController.AutoPopDelay = 5_000;
            // Leaving the button both restores the normal delay and closes the hint. Without this,
            // the long delay set on click would also apply to later tooltips from this controller.
            toolTipController.HideHint();
        }

        #endregion

        #region Logika okna

        /// <summary>
        /// Zdarzenie wywoływane na początku ładowania okna
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            // The base form loads first; then focus goes to the name field, the only field whose
            // emptiness always blocks saving.
            base.OnLoad(e);

            //Ustawienie fokusa na polu Nazwa
            ActiveControl = nazwaTextEdit;
        }

        /// <summary>
        /// This validator is stored in SprawdzenieHandler by the constructor. It returns null when
        /// the data is acceptable, and otherwise a message made of a mode-dependent title and the
        /// first failing rule. The checks run in this order: name, currency when shown in assets,
        /// displacement, mileage, attachments. Only the first problem is reported.
        /// </summary>
        private string SprawdzeniePoprawnosciMotocykla()
        {
            //Deklaracja i inicjalizacja tytułu
            string tytul;
            // The title depends on the mode stored in the constructor. That is why _trybPracy must
            // be set before this delegate can run.
            switch (_trybPracy)
            {
                //W trybie dodawania motocykla
                case TrybPracyOkna.Dodawanie:
                    tytul = t("Błąd podczas dodawania motocykla");
                    break;
                //W trybie edycji wpisu motocykla
                case TrybPracyOkna.Edycja:
                    tytul = t("Błąd podczas edycji motocykla");
                    break;
                // Here an unknown mode throws with the mode in the message, while ustawKontrolki
                // uses a fixed text.
                default: throw new NotSupportedException($"Nieznany tryb pracy {_trybPracy}");
            }

            //Sprawdzenei czy nie podano nazwy
            if (string.IsNullOrWhiteSpace(Nazwa))
            {
                // For example, an empty or blank name in add mode gives the add-error title, a
                // period, a blank line, and the name prompt.
                return $"{tytul}.\n\n{t("Podaj nazwę motocykla")}.";
            }
            //Sprawdzenie waluty, gdy pojazd ma być pokazywany w aktywach
            else if (PokazujWAktywach && Waluta == null)
            {
                // The message quotes the checkbox's current caption, so it matches whatever text
                // ustawKontrolki gave that checkbox.
                return $"{tytul}.\n\n{t("Wybierz walutę lub odznacz")} '{checkEditPokazujWAktywach.Text}'.";
            }
            else if (Pojemnosc.HasValue && Pojemnosc < 0)
            {
                // Displacement is rejected only when it is present and negative. Empty or
                // unparsable input reads as null and passes.
                return $"{tytul}.\n\n{t("Pojemność nie może być mniejsza od zera")}.";
            }
            else if (Przebieg.HasValue && Przebieg < 0)
            {
                // Mileage uses the same rule: only a present negative value fails.
                return $"{tytul}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
            }
            else
            {
                //Pobranie poprawności załączników
                var poprawnoscZalacznikow = ucZalaczniki.WalidujZalaczniki();

                // The attachments control reports a problem as a non-null string. That text is
                // added under the same title.
                if (poprawnoscZalacznikow != null)
                {
                    return $"{tytul}.\n\n{poprawnoscZalacznikow}.";
                }
                else
                {
                    // Null means valid.
                    return null;
                }
            }
        }

        /// <summary>
        /// Nadpisanie metody Zwolnij Zasoby
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            //Zwolnienie zdarzeń
            //Głowne zdarzenie odpowiadające za zmianę wartości
            PropertyChanged -= FormDodajEdytujMotocykl_PropertyChanged;

            //Zwolnienie uchytu na preresenterze
            if (prezenter != null)
            {
                // The presenter is disposed and the field set to null, so a second call to
                // ZwolnijZasoby skips the disposal.
                prezenter.Dispose();
                prezenter = null;
            }

            //Wywołanie metody ZwolnijZasoby z klasy bazowej
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Metoda sprawdzajaca blednie wprowadzone dane w kontrolkach i ustawiajaca stosowne ostrzezenia
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            //Metoda bazowa
            base.SprawdzPoprawnoscDanychWKontrolkach();

            //Nazwa motocykla
            errorProvider.SetError(nazwaTextEdit, t("Podaj markę motocykla"), string.IsNullOrWhiteSpace(nazwaTextEdit.EditValue as string) ? ErrorType.Critical : ErrorType.None);

            //Waluta i kwota
            //Sprawdzenie, czy pojazd ma być widoczny w aktywach, aby wymusić wybranie waluty
            if (checkEditPokazujWAktywach.Checked)
            {
                // While the vehicle is shown in assets, a missing currency and an amount of zero
                // or less are both critical.
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), lookUpEditWaluty.EditValue == null ? ErrorType.Critical : ErrorType.None);
                // This error can be replaced just below by the rounding warning, since each
                // SetError call on calcEditKwota overwrites the previous one.
                errorProvider.SetError(calcEditKwota, t("Podaj wartość"), calcEditKwota.Value <= 0 ? ErrorType.Critical : ErrorType.None);

                //Sprawdzenie, czy kwota jest poprawnie sformatowana
                if (Wartosc != null && !CultureInfoHelper.KwotyTakieSame(Wartosc.Value, Waluta?.CultureInfo))
                {
                    // A rounding warning takes precedence over the required-value error for the
                    // amount. The check uses the selected currency's CultureInfo, or null when no
                    // currency is chosen.
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
            }
            //Pojazd nie jest pokazywany w aktywach, więc waluta nie jest wymagana, a wpisaną wartość należy ponownie sprawdzić
            else
            {
                // When the vehicle is not shown in assets, the currency is never required, so its
                // error is cleared here.
                errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"), ErrorType.None);

                //Sprawdzenie, czy kwota jest poprawnie sformatowana
                if (Wartosc != null && !CultureInfoHelper.KwotyTakieSame(Wartosc.Value, Waluta?.CultureInfo))
                {
                    // An amount typed without the asset requirement still gets the rounding
                    // warning.
                    errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
                }
                else
                {
                    // Otherwise the amount's icon is cleared, undoing any critical error left from
                    // when the checkbox was checked.
                    errorProvider.SetError(calcEditKwota, t("Podaj wartość"), ErrorType.None);
                }
            }

            //Pojemność
            errorProvider.SetError(pojemnoscTextEdit, t("Pojemność nie może być mniejsza od zera"), Pojemnosc.HasValue && Pojemnosc < 0 ? ErrorType.Critical : ErrorType.None);

            //Przebieg
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"), Przebieg.HasValue && Przebieg < 0 ? ErrorType.Critical : ErrorType.None);

            //Moc silnika
            errorProvider.SetError(textEditMocSilnika, t("Moc silnika nie może być mniejszy od zera"), MocSilnika.HasValue && MocSilnika < 0 ? ErrorType.Critical : ErrorType.None);
        }

        /// <summary>
        /// Subscribed in the constructor and removed in ZwolnijZasoby. Any PropertyChanged raised
        /// on this view repaints the amount, so calcEdit_CustomDisplayText picks up a new currency
        /// format.
        /// </summary>
        private void FormDodajEdytujMotocykl_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Refresh only repaints; it does not change the bound value.
            calcEditKwota.Refresh();
        }

        /// <summary>
        /// The base bindings are applied first; the model argument is not used directly here. Four
        /// controls are then bound to this form's own properties, and OnPropertyChanged writes each
        /// edit through as it happens.
        /// </summary>
        public override void UstawBindowania(IModel model)
        {
            base.UstawBindowania(model);

            //Powiązanie danych
            nazwaTextEdit.DataBindings.Add("EditValue", this, nameof(Nazwa), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // DataSourceNullValue null makes a cleared amount reach Wartosc as null rather than
            // DBNull. The name and currency bindings are set up the same way.
            calcEditKwota.DataBindings.Add("EditValue", this, nameof(Wartosc), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // The bound currency value is the whole Waluta object, because the lookup has no
            // ValueMember.
            lookUpEditWaluty.DataBindings.Add("EditValue", this, nameof(Waluta), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            // The checkbox binding has no null value set, because Checked is never null.
            checkEditPokazujWAktywach.DataBindings.Add("Checked", this, nameof(PokazujWAktywach), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        #endregion

        #region Właściwości

        /// <summary>
        /// Reading returns null when the editor holds no string. Writing also calls onChange, which
        /// the four bindings and the PropertyChanged handler depend on.
        /// </summary>
        public string Nazwa
        {
            get { return nazwaTextEdit.EditValue as string; }
            set
            {
                nazwaTextEdit.EditValue = value;
                onChange(nameof(Nazwa));
            }
        }
        /// <summary>
        /// Writing this property raises no change notification, unlike Nazwa.
        /// </summary>
        public string NumerRejestracyjny
        {
            get { return nrRejestracyjnyTextEdit.EditValue as string; }
            set { nrRejestracyjnyTextEdit.EditValue = value; }
        }
        /// <summary>
        /// Reading unboxes the lookup's EditValue, which holds the dictionary Key, into the enum,
        /// and returns null when the lookup is empty.
        /// </summary>
        public RodzajSilnika? RodzajSilnika
        {
            get { return rodzajSilnikaLookUpEdit.EditValue == null ? (RodzajSilnika?)null : (RodzajSilnika)rodzajSilnikaLookUpEdit.EditValue; }
            set
            {
                // Setting a different engine type runs rodzajSilnikaLookUpEdit_EditValueChanged,
                // which clears RodzajPaliwa and reloads the fuel list. Set the engine type before
                // the fuel type, or the fuel type is lost.
                rodzajSilnikaLookUpEdit.EditValue = value;

                onChange(nameof(RodzajSilnika));
            }
        }
        public Dictionary<RodzajSilnika, string> RodzajeSilnikow
        {
            // This property can only be written. Each display text is passed through t, and the
            // dictionary is wrapped in a BindingSource. Passing null clears the dropdown.
            set { rodzajSilnikaLookUpEdit.Properties.DataSource = value == null ? null : new BindingSource(value.ToDictionary(k => k.Key, v => t(v.Value)), null); }
        }
        /// <summary>
        /// Returns the field's value parsed with decimal.TryParse in the current culture, or null
        /// if the field is empty or the text does not parse.
        /// </summary>
        public decimal? Pojemnosc
        {
            get
            {
                if (pojemnoscTextEdit.EditValue != null)
                {
                    if (decimal.TryParse(pojemnoscTextEdit.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }
            // A null value empties the field.
            set { pojemnoscTextEdit.EditValue = value; }
        }
        /// <summary>
        /// Reads and unboxes the fuel key the same way RodzajSilnika does.
        /// </summary>
        public RodzajPaliwa? RodzajPaliwa
        {
            get { return rodzajPaliwaLookUpEdit.EditValue == null ? (RodzajPaliwa?)null : (RodzajPaliwa)rodzajPaliwaLookUpEdit.EditValue; }
            set { rodzajPaliwaLookUpEdit.EditValue = value; }
        }
        /// <summary>
        /// This property can only be written. ToList turns the entries into KeyValuePair items, so
        /// bindingSource[0] can be pattern-matched below.
        /// </summary>
        public Dictionary<RodzajPaliwa, string> RodzajePaliw
        {
            set
            {
                //Ustawienie źródła danych dla listy rodzajów paliw
                rodzajPaliwaLookUpEdit.Properties.DataSource = value == null ? null : new BindingSource(value.ToDictionary(k => k.Key, v => t(v.Value)).ToList(), null);

                //Kiedy wybrałeś typ silnika, wtedy automatycznie zostaje ustawiony jedyny dostępny rodzaj paliwa
                if (rodzajPaliwaLookUpEdit.Properties.DataSource is BindingSource bindingSource && bindingSource.Count == 1 && bindingSource[0] is KeyValuePair<RodzajPaliwa, string> rodzajPaliwaKeyValue)
                {
                    // If the engine type allows exactly one fuel, it is selected automatically;
                    // with two or more the field stays empty. This relies on the engine handler
                    // clearing RodzajPaliwa before setting this list, so the automatic choice is
                    // not erased afterwards.
                    RodzajPaliwa = rodzajPaliwaKeyValue.Key;
                }
            }
        }
        /// <summary>
        /// The spin editor's decimal Value is converted to int; an empty editor gives null.
        /// </summary>
        public int? RokProdukcji
        {
            // IsFloatValue is false in the designer, so Value is already a whole number and the
            // conversion does not round.
            get { return rokProdukcjiSpinEdit.EditValue == null ? (int?)null : Convert.ToInt32(rokProdukcjiSpinEdit.Value); }
            set { rokProdukcjiSpinEdit.EditValue = value; }
        }
        public DateTime? DataZakupu
        {
            // Only the year, month and day are kept, so any time of day in the editor is dropped.
            // For example, a value with 13:45 on a day becomes midnight of that day.
            get { return dateEditData.EditValue == null ? (DateTime?)null : new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day, CultureInfo.InvariantCulture.Calendar); }
            set { dateEditData.EditValue = value; }
        }
        /// <summary>
        /// Writing null shows the picture box's ErrorImage, which the designer sets to the
        /// motorcycle placeholder. Reading returns whatever is currently shown, including that
        /// placeholder.
        /// </summary>
        public Image Zdjecie
        {
            get { return zdjeciePictureBox.Image; }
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
        /// <summary>
        /// Engine power is parsed the same way as Pojemnosc: empty or unparsable text gives null.
        /// </summary>
        public decimal? MocSilnika
        {
            get
            {
                if (textEditMocSilnika.EditValue != null)
                {
                    if (decimal.TryParse(textEditMocSilnika.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            set { textEditMocSilnika.EditValue = value; }
        }
        /// <summary>
        /// Returns the calculator's Value only when EditValue is not null, so an empty field reads
        /// as null instead of zero.
        /// </summary>
        public decimal? Wartosc
        {
            get
            {
                if (calcEditKwota.EditValue != null)
                {
                    return calcEditKwota.Value;
                }
                else
                {
                    return null;
                }
            }

            set
            {
                calcEditKwota.EditValue = value;
                // onChange leads through FormDodajEdytujMotocykl_PropertyChanged to a repaint of
                // the formatted amount.
                onChange(nameof(Wartosc));
            }
        }
        /// <summary>
        /// Reading returns null unless the data source is exactly a List&lt;Waluta&gt;, which is
        /// the type this setter stores.
        /// </summary>
        public List<Waluta> DostepneWaluty
        {
            get { return lookUpEditWaluty.Properties.DataSource as List<Waluta>; }
            set { lookUpEditWaluty.Properties.DataSource = value; }
        }
        /// <summary>
        /// Reading returns null when no currency is selected. Setting it notifies listeners, so the
        /// amount is redrawn in the new currency's format.
        /// </summary>
        public Waluta Waluta
        {
            get { return lookUpEditWaluty.EditValue as Waluta; }
            set
            {
                lookUpEditWaluty.EditValue = value;
                onChange(nameof(Waluta));
            }
        }
        /// <summary>
        /// The id of the selected currency, or null when none is selected.
        /// </summary>
        public int? IdWaluta => Waluta?.IdWaluta;
        /// <summary>
        /// Setting this notifies listeners just like the bound checkbox does. Its CheckedChanged
        /// and EditValueChanged handlers also run, updating the amount hint and the error icons.
        /// </summary>
        public bool PokazujWAktywach
        {
            get { return checkEditPokazujWAktywach.Checked; }
            set
            {
                checkEditPokazujWAktywach.Checked = value;
                onChange(nameof(PokazujWAktywach));
            }
        }
        /// <summary>
        /// The owner, address and comment properties map one-to-one to their editors, with no
        /// change notification.
        /// </summary>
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
            set { textEditKomentarz.EditValue = value; }
        }
        /// <summary>
        /// The first three free text columns are bound to the MRU editors on the second tab.
        /// </summary>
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
        /// Columns 4 to 10 have no editor on this form; they only hold values for whoever reads
        /// them through the view.
        /// </summary>
        public string KolumnaString4 { get; set; }
        public string KolumnaString5 { get; set; }
        public string KolumnaString6 { get; set; }
        public string KolumnaString7 { get; set; }
        public string KolumnaString8 { get; set; }
        public string KolumnaString9 { get; set; }
        public string KolumnaString10 { get; set; }
        /// <summary>
        /// The first three numeric columns are parsed like Pojemnosc; zero never arrives here,
        /// because l1TextEdit_ParseEditValue turns it into null.
        /// </summary>
        public decimal? KolumnaFloat1
        {
            get
            {
                if (l1TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l1TextEdit.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            set { l1TextEdit.EditValue = value; }
        }
        public decimal? KolumnaFloat2
        {
            get
            {
                if (l2TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l2TextEdit.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            set { l2TextEdit.EditValue = value; }
        }
        public decimal? KolumnaFloat3
        {
            get
            {
                if (l3TextEdit.EditValue != null)
                {
                    if (decimal.TryParse(l3TextEdit.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            set { l3TextEdit.EditValue = value; }
        }
        /// <summary>
        /// Numeric columns 4 to 10, like text columns 4 to 10, have no editor and are plain stored
        /// values.
        /// </summary>
        public decimal? KolumnaFloat4 { get; set; }
        public decimal? KolumnaFloat5 { get; set; }
        public decimal? KolumnaFloat6 { get; set; }
        public decimal? KolumnaFloat7 { get; set; }
        public decimal? KolumnaFloat8 { get; set; }
        public decimal? KolumnaFloat9 { get; set; }
        public decimal? KolumnaFloat10 { get; set; }
        /// <summary>
        /// The status checkboxes on the second tab map directly to their editors. They do not
        /// trigger revalidation.
        /// </summary>
        public bool WSerwisie
        {
            get { return checkEditWSerwisie.Checked; }
            set { checkEditWSerwisie.Checked = value; }
        }
        /// <summary>
        /// Reflects the new/used toggle on the first tab; true means the "on" (new) position.
        /// </summary>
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
        /// Mileage is parsed like Pojemnosc. SprawdzeniePoprawnosciMotocykla and the error icons
        /// reject negative values.
        /// </summary>
        public decimal? Przebieg
        {
            get
            {
                if (textEditPrzebieg.EditValue != null)
                {
                    if (decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out decimal d))
                    {
                        return d;
                    }
                    else
                    {
                        return null;
                    }
                }
                else
                {
                    return null;
                }
            }

            set { textEditPrzebieg.EditValue = value; }
        }
        /// <summary>
        /// This property can only be written. It replaces the unit suggestions; null leaves the
        /// list empty. AllowRemoveMRUItems is false in the designer, so the user cannot delete
        /// suggestions.
        /// </summary>
        public string[] JednostkiPrzebiegu
        {
            set
            {
                mruEditJednostkaPrzebiegu.Properties.Items.Clear();
                if (value != null)
                    mruEditJednostkaPrzebiegu.Properties.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Reads the unit text, or null when it is not a string. Changing the unit repaints the
        /// mileage through mruEditJednostkaPrzebiegu_EditValueChanged.
        /// </summary>
        public string JednostkaPrzebiegu
        {
            get { return mruEditJednostkaPrzebiegu.EditValue as string; }
            set { mruEditJednostkaPrzebiegu.EditValue = value; }
        }
        /// <summary>
        /// Works like JednostkiPrzebiegu, but for the engine power unit editor.
        /// </summary>
        public string[] JednostkiMocy
        {
            set
            {
                mruEditJednostkaMocy.Properties.Items.Clear();
                if (value != null)
                    mruEditJednostkaMocy.Properties.Items.AddRange(value);
            }
        }
        /// <summary>
        /// Changing this unit repaints the engine power field through
        /// mruEditJednostkaMocy_EditValueChanged.
        /// </summary>
        public string JednostkaMocy
        {
            get { return mruEditJednostkaMocy.EditValue as string; }
            set { mruEditJednostkaMocy.EditValue = value; }
        }
        /// <summary>
        /// These two flags come from the checkboxes on the settings tab.
        /// </summary>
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
        /// <summary>
        /// Attachment paths go straight to and from the attachments control. The designer starts it
        /// with an empty array.
        /// </summary>
        public string[] Zalaczniki
        {
            get { return ucZalaczniki.Zalaczniki; }
            set { ucZalaczniki.Zalaczniki = value; }
        }

        #endregion
    }
}
