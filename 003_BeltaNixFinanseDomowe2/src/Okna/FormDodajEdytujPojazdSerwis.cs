/*
 * Dialog for adding or editing one vehicle service record. It is the view side of a view/presenter
 * pair: each public constructor builds an OknoDodajPojazdSerwisPrezenter around this form, and the
 * form's properties read and write the DevExpress editors directly. Setters that call onChange
 * raise PropertyChanged, and the form handles its own event by asking the presenter whether OK may
 * be enabled. SprawdzeniePoprawnosciSerwisu returns the blocking error message shown for the whole
 * record, while SprawdzPoprawnoscDanychWKontrolkach only marks individual editors. ZwolnijZasoby
 * unhooks that handler and disposes the presenter.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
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
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okno edycji/dodawania serwisu samochodu
    /// </summary>
    public class FormDodajEdytujPojazdSerwis : BazoweOknoOKCancel, IOknoDodajEdytujPojazdSerwisView
    {
        #region Zmienne prywatne
        /// <summary>
        /// Prezenter okna
        /// </summary>
        private OknoDodajPojazdSerwisPrezenter prezenter;

        /// <summary>
        /// Tryb dodawania/edycji okna
        /// </summary>
        private TrybPracyOkna trybPracy;

        #endregion

        #region Konstruktory
        /// <summary>
        /// Shared setup for both public constructors. InitializeComponent runs before the argument
        /// checks, so the controls exist even when a check throws. A null database, user or
        /// attachment manager throws NullReferenceException with the argument's name as the
        /// message.
        /// </summary>
        private FormDodajEdytujPojazdSerwis(TrybPracyOkna trybPracy, DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            InitializeComponent();

            if (db == null)
            {
                throw new NullReferenceException("BazaDanych");
            }
            if (zalogowanyUzytkownik == null)
            {
                throw new NullReferenceException("Zalogowany użytkownik");
            }
            if (zarzadzanieZalacznikami == null)
            {
                throw new NullReferenceException("ZarzadzanieZalacznikami");
            }

            this.trybPracy = trybPracy;
            // Gives the base class the validation callback, which returns an error text or null.
            SprawdzenieHandler = SprawdzeniePoprawnosciSerwisu;
        }

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="FormDodajEdytujPojazdSerwis" />..
        /// </summary>
        /// <param name="trybPracy">Tryb pracy okna</param>
        /// <param name="db">Baza danych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="pojazd">Pojazd</param>
        /// <param name="wszystkieWydatki">Wszystkie wydatki samochodu</param>
        /// <param name="zarzadzanieZalacznikami">Menadżer do zarządzania załącznikami</param>
        /// <param name="serwisDoEdycji">Serwis który należy edytować</param>
        public FormDodajEdytujPojazdSerwis(TrybPracyOkna trybPracy, DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vPojazdSerwis serwisDoEdycji = null)
            : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // Any property set while the presenter is being constructed raises PropertyChanged
            // before this form's handler is attached, so it does not recompute the OK button.
            // serwisDoEdycji is null unless a record is passed for editing.
            prezenter = new OknoDodajPojazdSerwisPrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, serwisDoEdycji);
            PropertyChanged += FormDodajEdytujSerwisSamochodu_PropertyChanged;
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// Inicjalizuje nową instancję klasy <see cref="FormDodajEdytujPojazdSerwis" />.
        /// </summary>
        /// <param name="trybPracy">Tryb pracy okna</param>
        /// <param name="db">Baza danych</param>
        /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik</param>
        /// <param name="pojazd">Pojazd</param>
        /// <param name="wszystkieWydatki">Wszystkie wydatki samochodu</param>
        /// <param name="zarzadzanieZalacznikami">Menadżer do zarządzania załącznikami</param>
        /// <param name="wydatekDoSerwisu">Wydatek powiązany z serwisem.</param>
        public FormDodajEdytujPojazdSerwis(TrybPracyOkna trybPracy, DralaVel.FinanseDomowe2.DAL.BazaDanych.BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd, IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vWydatek wydatekDoSerwisu)
            : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // Same sequence as the other constructor, but the presenter receives an expense to
            // link the service to instead of an existing service.
            prezenter = new OknoDodajPojazdSerwisPrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, wydatekDoSerwisu);
            PropertyChanged += FormDodajEdytujSerwisSamochodu_PropertyChanged;
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        #endregion

        #region Właściwości publiczne

        /// <summary>
        /// Pobiera lub ustawia Pojazd którego dotyczy serwis
        /// </summary>
        public vPojazd Pojazd { get; set; }

        /// <summary>
        /// Id pojazdu w bazie danych którego dotyczy naprawa/serwis
        /// </summary>
        public int IdPojazd
        {
            // Dereferences Pojazd with no fallback, so Pojazd must be set before this is read,
            // unlike IdOsoba which yields -1 when Osoba is null.
            get { return Pojazd.IdPojazd; }
        }

        /// <summary>
        /// Pobiera lub ustawia osobę która dodała serwis samochodu
        /// </summary>
        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Id osoby w bazie danych
        /// </summary>
        public int IdOsoba { get { return Osoba?.IdOsoba ?? -1; } }

        /// <summary>
        /// Pobiera lub ustawia datę dodania serwisu samochodu
        /// </summary>
        public DateTime DataDodania
        {
            // Rebuilds the value from year, month and day only, so the time part is dropped: a
            // value of 14:30 on a given day reads back as 00:00 of that day.
            get { return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day, CultureInfo.InvariantCulture.Calendar); }
            set { dateEditData.DateTime = value; onChange("DataDodania"); }
        }

        /// <summary>
        /// Pobiera lub ustawia informację czy serwis jest zakończony
        /// </summary>
        public bool NaprawaZakonczona
        {
            // This setter raises no PropertyChanged, so setting it does not recompute the OK
            // button.
            get { return serwisZakonczonyToggleSwitch.IsOn; }
            set { serwisZakonczonyToggleSwitch.IsOn = value; }
        }

        /// <summary>
        /// Pobiera lub ustawia opis naprawy samochodu
        /// </summary>
        public string OpisNaprawy
        {
            // The "as" cast yields null both when the editor is empty and when it holds something
            // other than a string.
            get { return opisNaprawyMemoEdit.EditValue as string; }
            set { opisNaprawyMemoEdit.EditValue = value; onChange("OpisNaprawy"); }
        }

        /// <summary>
        /// Pobiera lub ustawia miejsce naprawy
        /// </summary>
        public string MiejsceNaprawy
        {
            get { return mruEditMiejsceNaprawy.EditValue as string; }
            set { mruEditMiejsceNaprawy.EditValue = value; onChange("MiejsceNaprawy"); }
        }

        /// <summary>
        /// Ustawia aktywny(wybrany) wydatek
        /// </summary>
        public vWydatek WybranyWydatek
        {
            // EditValue holds the vWydatek object itself, and the editor shows its NazwaWydatku
            // through the DisplayMember set in ustawKontrolki. Assigning here fires
            // wydatkiGridLookUpEdit_EditValueChanged, which enables or disables the shop button.
            get { return wydatkiGridLookUpEdit.EditValue as vWydatek; }
            set { wydatkiGridLookUpEdit.EditValue = value; }
        }

        /// <summary>
        /// Pobiera Id wybrancgo wydatku
        /// </summary>
        public int? IdWydatek { get { return WybranyWydatek?.IdWydatek; } }

        /// <summary>
        /// Ustawia dostępne wydatki
        /// </summary>
        public List<vWydatek> DostepneWydatki
        {
            // Returns null if the data source was set to anything other than a List<vWydatek>.
            get { return wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>; }
            set { wydatkiGridLookUpEdit.Properties.DataSource = value; }
        }

        /// <summary>
        /// Ustawia dostępne opisy napraw
        /// </summary>
        public List<string> DostepneOpisyNapraw
        {
            set
            {
                // Each string is wrapped in a MiejsceWydatku because the picker's single grid
                // column reads the field "Nazwa". A null list becomes an empty one, and the picker
                // is hidden when there is nothing to choose.
                List<MiejsceWydatku> opisy = value?.Select((s) => { return new MiejsceWydatku { Nazwa = s }; }).ToList() ?? new List<MiejsceWydatku>();
                gridLookUpEditOpisyNapraw.Properties.DataSource = opisy;
                gridLookUpEditOpisyNapraw.Visible = opisy.Any();
            }
        }

        /// <summary>
        /// Ustawia dostępne miejsca serwisu
        /// </summary>
        public List<string> DostepneMiejscaNapraw
        {
            set
            {
                // Replaces the suggestion list rather than appending to it. A null value leaves
                // the list empty.
                mruEditMiejsceNaprawy.Properties.Items.Clear();
                if (value != null)
                    mruEditMiejsceNaprawy.Properties.Items.AddRange(value);
            }
        }

        /// <summary>
        /// Czy wszystkie serwisy samochodu należy wykluczyć z analiz?
        /// </summary>
        public bool WykluczZAnaliz { get; set; }

        /// <summary>
        /// Ustawia czy naprawa jest planowana
        /// </summary>
        public bool NaprawaPlanowana
        {
            get { return serwisPlanowanyToggleSwitch.IsOn; }
            set { serwisPlanowanyToggleSwitch.IsOn = value; }
        }

        /// <summary>
        /// Ustawia jednostkę w jakiej przebieg pojazdu jest wyrażony
        /// </summary>
        public string JednostkaPrzebiegu
        {
            set
            {
                // A null unit falls back to "km". The reminder tab's label always copies the first
                // label, so both show the same unit.
                labelControlJednostkaPrzebiegu.Text = value ?? "km";
                labelControlJednostkaPrzebiegu2.Text = labelControlJednostkaPrzebiegu.Text;
            }
        }

        /// <summary>
        /// Pobiera lub ustawia przebieg pojazdu
        /// </summary>
        public decimal? Przebieg
        {
            // Parses the editor's text form with the current culture's decimal rules, so "12345"
            // gives 12345. An empty editor or text that does not parse gives null.
            get
            {
                if (textEditPrzebieg.EditValue != null)
                {
                    decimal wynik;
                    if (decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out wynik))
                    {
                        return wynik;
                    }
                    return null;
                }
                return null;
            }
            set { textEditPrzebieg.EditValue = value; onChange("Przebieg"); }
        }

        /// <summary>
        /// Pobiera lub ustawia czy przycisk OK jest aktywny
        /// </summary>
        /// <value><c>true</c> aktywny; w przeciwnym wypadku, <c>false</c>.</value>
        public bool PrzyciskOKAktywny
        {
            get
            {
                // The getter reports the presenter's verdict, not the button's current state, and
                // gives false before the presenter exists or after it has been released.
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }
            set
            {
                // Raising the change only on a real difference stops the data binding on btn_OK
                // from being refreshed with the same value repeatedly.
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange("PrzyciskOKAktywny");
                }
            }
        }

        /// <summary>
        /// Plain pass-through to the attachments user control; the designer starts it as an empty
        /// array.
        /// </summary>
        public string[] Zalaczniki { get { return ucZalaczniki.Zalaczniki; } set { ucZalaczniki.Zalaczniki = value; } }

        /// <summary>
        /// Ustawia datę przypomnienia
        /// </summary>
        public DateTime? DataPrzypomnienia
        {
            // Null when the reminder date editor is empty; otherwise only the date part is kept,
            // as in DataDodania.
            get { return dateEditDataPrzypomnienia.EditValue != null ? new DateTime(dateEditDataPrzypomnienia.DateTime.Year, dateEditDataPrzypomnienia.DateTime.Month, dateEditDataPrzypomnienia.DateTime.Day, CultureInfo.InvariantCulture.Calendar) : (DateTime?)null; }
            set { dateEditDataPrzypomnienia.EditValue = value; onChange("DataPrzypomnienia"); }
        }

        /// <summary>
        /// Ustawia przebieg przypomnienia
        /// </summary>
        public decimal? PrzebiegPrzypomnienia
        {
            // Same parsing as Przebieg, applied to the reminder mileage editor.
            get
            {
                if (textEditPrzebiegPrzypomnienia.EditValue != null)
                {
                    decimal wynik;
                    if (decimal.TryParse(textEditPrzebiegPrzypomnienia.EditValue.ToString(), out wynik))
                    {
                        return wynik;
                    }
                    return null;
                }
                return null;
            }
            set { textEditPrzebiegPrzypomnienia.EditValue = value; onChange("PrzebiegPrzypomnienia"); }
        }
        #endregion

        #region Właściwości prywatne

        /// <summary>
        /// These controls are created and laid out in InitializeComponent, on the reminder tab and
        /// the planned-service row.
        /// </summary>
        private LabelControl labelControl3;
        private LabelControl labelControl7;
        private LabelControl labelControl9;
        private DateEdit dateEditDataPrzypomnienia;
        private TextEdit textEditPrzebiegPrzypomnienia;
        private LabelControl labelControlJednostkaPrzebiegu2;
        private LabelControl labelControl10;
        private ToggleSwitch serwisPlanowanyToggleSwitch;
        private LabelControl labelControl11;
        #endregion

        /// <summary>
        /// Metoda ustawia kontrolki
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // Sets the window and group titles for the mode and throws for any other mode. It then
            // sets captions, toggle texts, the expense display member, input lengths and the
            // attachments control, in that order. Finally it enlarges the window by the distance
            // of the font size from 8.25 pt, times 12 px in width and 11 px in height: at 9.75 pt
            // the difference is 1.5, giving 18 px wider and 16 px taller.
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = "Dodaj nowy serwis";
                    group_Zawartosc.Text = "Nowy serwis";
                    break;
                case TrybPracyOkna.Edycja:
                    Text = "Edytuj serwis";
                    group_Zawartosc.Text = "Zmień serwis";
                    break;
                default:
                    throw new NotSupportedException("Nieznany tryb pracy");
            }
            // Tab, label and grid column captions are assigned here, each passed through t,
            // overriding the texts set by the designer.
            xtraTabPageInformacje.Text = t("Informacje podstawowe");
            xtraTabPageZalaczniki.Text = t("Załączniki");
            xtraTabPagePrzypomnienie.Text = t("Przypomnienie");
            labelControl4.Text = $"{t("Opis naprawy")}:";
            labelControl1.Text = $"{t("Miejsce naprawy")}:";
            labelControl8.Text = $"{t("Data naprawy")}:";
            labelControl5.Text = $"{t("Wydatek")}:";
            labelControl6.Text = t("Serwis zakończony");
            labelControl10.Text = t("Serwis planowany");
            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z serwisem")}]";
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            // Makes the closed editor show the selected vWydatek's NazwaWydatku property.
            wydatkiGridLookUpEdit.Properties.DisplayMember = "NazwaWydatku";
            serwisZakonczonyToggleSwitch.Properties.OffText = t("Nie");
            serwisZakonczonyToggleSwitch.Properties.OnText = t("Tak");
            serwisPlanowanyToggleSwitch.Properties.OffText = t("Nie");
            serwisPlanowanyToggleSwitch.Properties.OnText = t("Tak");
            // The copy-from-expense button is shown only when the MiejscaWydatkow module is on,
            // and it starts enabled only if an expense is already selected. The later
            // EditValueChanged handler enables it without the module check, but the button stays
            // hidden while the module is off.
            Boolean czyWlaczonyModul = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaWydatkow];
            simpleButtonUstawZMiejscaWydatku.ToolTip = t("Ustaw z nazwy miejsca wydatku");
            simpleButtonUstawZMiejscaWydatku.Visible = czyWlaczonyModul;
            simpleButtonUstawZMiejscaWydatku.Enabled = czyWlaczonyModul && WybranyWydatek != null;
            gridColumnOpisNaprawy.Caption = t("Opisy napraw");
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);
            labelControl3.Text = t("Kolejny serwis odbędzie się");
            labelControl7.Text = $"{t("Dnia")}:";
            labelControl9.Text = $"{t("Przy przebiegu")}:";

            // Mileage fields accept at most 10 characters. The description may be ten times the
            // configured comment length, and the place is limited to the configured name length.
            textEditPrzebieg.Properties.MaxLength = 10;
            textEditPrzebiegPrzypomnienia.Properties.MaxLength = 10;
            opisNaprawyMemoEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 10;
            mruEditMiejsceNaprawy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            //Skalowanie okna tak by pokrywało font...
            this.Size = new System.Drawing.Size(this.Width + (int)(Math.Abs(this.Font.Size - 8.25) * 12), this.Height + (int)(Math.Abs(this.Font.Size - 8.25) * 11));
        }

        /// <summary>
        /// The Kwota column is bound to KwotaWyswietlana, the display text, and its SortMode is
        /// Custom. This handler makes it sort by the numeric Kwota of each row instead, so 9 sorts
        /// before 10. Other columns keep the default sort.
        /// </summary>
        private void gridLookUpEdit1View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWydKwota)
            {
                vWydatek wydatek1 = e.RowObject1 as vWydatek;
                vWydatek wydatek2 = e.RowObject2 as vWydatek;
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        private void wydatkiGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Runs on every selection change, including clearing through the minus button.
            simpleButtonUstawZMiejscaWydatku.Enabled = WybranyWydatek != null;
        }

        private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the Minus button the designer adds after the Combo button (index 0);
            // pressing it clears the linked expense.
            if (e.Button.Index == 1)
            {
                if (sender is GridLookUpEdit grid)
                {
                    grid.EditValue = null;
                }
            }
        }

        private void simpleButtonUstawZMiejscaWydatku_Click(object sender, EventArgs e)
        {
            // Writes the control directly instead of going through MiejsceNaprawy, so no
            // PropertyChanged is raised for this copy.
            if (WybranyWydatek != null)
            {
                mruEditMiejsceNaprawy.EditValue = WybranyWydatek.NazwaMiejscaWydatku;
            }
        }

        private void textEditPrzebieg_Enter(object sender, EventArgs e)
        {
            // Shared by both mileage editors. On entering, a value that reads as zero is cleared
            // so the user types into an empty field.
            if (((TextEdit)sender).EditValue != null && ((TextEdit)sender).EditValue.ToString().ToDouble() == 0d)
            {
                ((TextEdit)sender).EditValue = null;
            }
        }

        private void textEditPrzebieg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            decimal wynik;
            // Shared by both mileage editors. A null value, text that does not parse as a decimal,
            // or a value of zero is stored as null; for example "0" and "abc" both end up empty.
            // Negative numbers pass through here, which is why the validation checks them.
            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out wynik) || e.Value.ToString().ToDecimal() == 0)
            {
                e.Value = null;
                e.Handled = true;
            }
        }
        private void textEditPrzebieg_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // Ignores e.Value and formats the parsed Przebieg property instead, with group
                // separators and up to eleven decimals; in an en-US culture 123456.5 shows as
                // "123,456.5".
                e.DisplayText = $"{Przebieg:#,##0.###########}";
            }
        }

        private void gridLookUpEditOpisyNapraw_EditValueChanged(object sender, EventArgs e)
        {
            // Choosing a stored description copies its text into the memo. That fires the memo's
            // EditValueChanged, which reruns the control check.
            if (gridLookUpEditOpisyNapraw.EditValue is MiejsceWydatku miejsce)
            {
                opisNaprawyMemoEdit.EditValue = miejsce.Nazwa;
            }
        }

        #region Obsługa klawiatury
        private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
        {
            // Shared handler for the memo and both mileage editors, so error markers update as the
            // user types.
            SprawdzPoprawnoscDanychWKontrolkach();
        }
        #endregion

        private void dateEditDataPrzypomnienia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Index 1 is the Minus button, which clears the reminder date so DataPrzypomnienia
            // reads null.
            if (e.Button.Index == 1)
            {
                if (sender is DateEdit date)
                {
                    date.EditValue = null;
                }
            }
        }

        private void textEditPrzebiegPrzypomnienia_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                // Same formatting as the main mileage field, but it reads PrzebiegPrzypomnienia.
                e.DisplayText = $"{PrzebiegPrzypomnienia:#,##0.###########}";
            }
        }

        /// <summary>
        /// Sprawdzenie poprawności serwisu
        /// </summary>
        private string SprawdzeniePoprawnosciSerwisu()
        {
            // Picks the error prefix for the mode, then checks vehicle, person, description,
            // non-negative mileage and attachments in that order. The first failure returns
            // "prefix.\n\nmessage.". Null means the record is acceptable. An unknown mode throws,
            // as in ustawKontrolki.
            String wyjatek;
            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    wyjatek = "Błąd podczas dodawania serwisu";
                    break;
                case TrybPracyOkna.Edycja:
                    wyjatek = "Błąd podczas edycji serwisu";
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
            }
            if (Pojazd == null)
            {
                return $"{wyjatek}.\n\n{t("Pojazd nie jest wybrany")}.";
            }
            if (Osoba == null)
            {
                return $"{wyjatek}.\n\n{t("Osoba nie jest wybrana")}.";
            }
            if (String.IsNullOrWhiteSpace(OpisNaprawy))
            {
                return $"{wyjatek}.\n\n{t("Opis naprawy nie jest podany")}.";
            }
            // Null mileage is allowed; only a parsed negative value is rejected.
            if (Przebieg != null && Przebieg < decimal.Zero)
            {
                return $"{wyjatek}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
            }
            String z;
            // The attachments control does its own validation; any non-null message from it
            // becomes the error text.
            if ((z = ucZalaczniki.WalidujZalaczniki()) != null) return $"{wyjatek}.\n\n{z}.";
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // After the base load, focus goes to the description memo, the first required field.
            this.ActiveControl = opisNaprawyMemoEdit;
        }

        /// <summary>
        /// Metoda odłącza dane od kontrolek (używane do zwolnienia zasobów)
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            // The handler is detached first, then the presenter is disposed and set to null, so
            // any later PrzyciskOKAktywny read falls back to false.
            PropertyChanged -= FormDodajEdytujSerwisSamochodu_PropertyChanged;
            if (prezenter != null) { prezenter.Dispose(); prezenter = null; }
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// Sprawdzenie poprawności danych w kontrolkach
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // Runs the base checks first, then sets each marker to Critical or None. An empty
            // description and a negative main or reminder mileage are flagged; both mileage fields
            // share the same message.
            base.SprawdzPoprawnoscDanychWKontrolkach();

            errorProvider.SetError(opisNaprawyMemoEdit, t("Podaj opis naprawy"), String.IsNullOrWhiteSpace(OpisNaprawy) ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"), (Przebieg != null && Przebieg < decimal.Zero) ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(textEditPrzebiegPrzypomnienia, t("Przebieg nie może być mniejszy od zera"), (PrzebiegPrzypomnienia != null && PrzebiegPrzypomnienia < decimal.Zero) ? ErrorType.Critical : ErrorType.None);
        }

        #region Implementacja IOknoDodajEdytujPojazdSerwisView
        /// <summary>
        /// Ustaw bindowanie pojazdu (właściwości modelu)
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            // Two-way binding with DataSourceUpdateMode.OnPropertyChanged: a memo edit is written
            // back through the OpisNaprawy setter, which raises PropertyChanged and so recomputes
            // the OK button. An empty value is stored as null.
            opisNaprawyMemoEdit.DataBindings.Add("EditValue", this, "OpisNaprawy", true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // Ties btn_OK.Enabled to PrzyciskOKAktywny, so a "PrzyciskOKAktywny" change refreshes
            // the button from the presenter's answer.
            btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
        }
        #endregion

        #region Implementacja INotifyPropertyChanged

        private void FormDodajEdytujSerwisSamochodu_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Skips its own property name because setting PrzyciskOKAktywny raises a change with
            // that name and would otherwise re-enter this handler.
            if (e.PropertyName != nameof(PrzyciskOKAktywny))
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raising does nothing while there are no subscribers, for example during construction
        /// before the handler is attached.
        /// </summary>
        private void onChange(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        #region Kod wygenerowany przez projektanta

        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-created layout and editor fields; they are assigned in InitializeComponent,
        /// which the constructor calls before anything else uses them.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.DateEdit dateEditData;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ToggleSwitch serwisZakonczonyToggleSwitch;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DralaVel.Kontrolki.MyMRUEdit mruEditMiejsceNaprawy;
        private DevExpress.XtraEditors.MemoEdit opisNaprawyMemoEdit;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
        private DevExpress.XtraEditors.SimpleButton simpleButtonUstawZMiejscaWydatku;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
        private DevExpress.XtraEditors.LabelControl labelControlJednostkaPrzebiegu;
        private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditOpisyNapraw;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnOpisNaprawy;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacje;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
        /// <summary>
        /// Attachments user control on its own tab, wired to the user and attachment manager by
        /// ustawKontrolki.
        /// </summary>
        private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;
        private DevExpress.XtraTab.XtraTabPage xtraTabPagePrzypomnienie;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container only for an explicit dispose, then lets
            // the base form dispose its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujPojazdSerwis));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControlJednostkaPrzebiegu = new DevExpress.XtraEditors.LabelControl();
            this.textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditData = new DevExpress.XtraEditors.DateEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.serwisZakonczonyToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.mruEditMiejsceNaprawy = new DralaVel.Kontrolki.MyMRUEdit();
            this.opisNaprawyMemoEdit = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.simpleButtonUstawZMiejscaWydatku = new DevExpress.XtraEditors.SimpleButton();
            this.gridLookUpEditOpisyNapraw = new DevExpress.XtraEditors.GridLookUpEdit();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnOpisNaprawy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.serwisPlanowanyToggleSwitch = new DevExpress.XtraEditors.ToggleSwitch();
            this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageInformacje = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
            this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
            this.xtraTabPagePrzypomnienie = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.dateEditDataPrzypomnienia = new DevExpress.XtraEditors.DateEdit();
            this.textEditPrzebiegPrzypomnienia = new DevExpress.XtraEditors.TextEdit();
            this.labelControlJednostkaPrzebiegu2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
            this.group_Zawartosc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
            this.pan_DolnePrzyciski.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisZakonczonyToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditMiejsceNaprawy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisNaprawyMemoEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyNapraw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisPlanowanyToggleSwitch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
            this.xtraTabControl.SuspendLayout();
            this.xtraTabPageInformacje.SuspendLayout();
            this.xtraTabPageZalaczniki.SuspendLayout();
            this.xtraTabPagePrzypomnienie.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebiegPrzypomnienia.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
            this.btn_Cancel.Location = new System.Drawing.Point(266, 10);
            this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
            this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
            this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
            this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.naprawa_32x32;
            this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
            this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
            this.group_Zawartosc.Controls.Add(this.xtraTabControl);
            this.group_Zawartosc.Size = new System.Drawing.Size(504, 432);
            this.group_Zawartosc.Text = "Nowy serwis";
            // 
            // pan_DolnePrzyciski
            // 
            this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 432);
            this.pan_DolnePrzyciski.Size = new System.Drawing.Size(504, 49);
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
            this.btn_OK.Location = new System.Drawing.Point(369, 10);
            this.btn_OK.Size = new System.Drawing.Size(85, 29);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.labelControlJednostkaPrzebiegu, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.textEditPrzebieg, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.dateEditData, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.serwisZakonczonyToggleSwitch, 3, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.mruEditMiejsceNaprawy, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.opisNaprawyMemoEdit, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.wydatkiGridLookUpEdit, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.simpleButtonUstawZMiejscaWydatku, 4, 3);
            this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditOpisyNapraw, 4, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelControl10, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.serwisPlanowanyToggleSwitch, 3, 13);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 15;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(494, 356);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // labelControlJednostkaPrzebiegu
            // 
            this.labelControlJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlJednostkaPrzebiegu.Location = new System.Drawing.Point(280, 188);
            this.labelControlJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControlJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(100, 0);
            this.labelControlJednostkaPrzebiegu.Name = "labelControlJednostkaPrzebiegu";
            this.labelControlJednostkaPrzebiegu.Size = new System.Drawing.Size(13, 13);
            this.labelControlJednostkaPrzebiegu.TabIndex = 8;
            this.labelControlJednostkaPrzebiegu.Text = "km";
            // 
            // textEditPrzebieg
            // 
            this.textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditPrzebieg.Location = new System.Drawing.Point(130, 184);
            this.textEditPrzebieg.Name = "textEditPrzebieg";
            this.textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPrzebieg.Size = new System.Drawing.Size(144, 20);
            this.textEditPrzebieg.TabIndex = 7;
            this.textEditPrzebieg.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            this.textEditPrzebieg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.textEditPrzebieg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebieg_CustomDisplayText);
            this.textEditPrzebieg.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // labelControl2
            // 
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl2.Location = new System.Drawing.Point(79, 188);
            this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(45, 13);
            this.labelControl2.TabIndex = 6;
            this.labelControl2.Text = "Przebieg:";
            // 
            // dateEditData
            // 
            this.dateEditData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditData.EditValue = null;
            this.dateEditData.Location = new System.Drawing.Point(130, 215);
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
            this.dateEditData.Size = new System.Drawing.Size(144, 20);
            this.dateEditData.TabIndex = 10;
            // 
            // labelControl4
            // 
            this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl4.Location = new System.Drawing.Point(54, 22);
            this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(70, 13);
            this.labelControl4.TabIndex = 0;
            this.labelControl4.Text = "Opis naprawy:";
            // 
            // labelControl6
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl6, 2);
            this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl6.Location = new System.Drawing.Point(184, 282);
            this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(90, 13);
            this.labelControl6.TabIndex = 13;
            this.labelControl6.Text = "Serwis zakończony";
            // 
            // serwisZakonczonyToggleSwitch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.serwisZakonczonyToggleSwitch, 2);
            this.serwisZakonczonyToggleSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serwisZakonczonyToggleSwitch.Location = new System.Drawing.Point(280, 277);
            this.serwisZakonczonyToggleSwitch.Name = "serwisZakonczonyToggleSwitch";
            this.serwisZakonczonyToggleSwitch.Properties.AutoWidth = true;
            this.serwisZakonczonyToggleSwitch.Properties.OffText = "Nie";
            this.serwisZakonczonyToggleSwitch.Properties.OnText = "Tak";
            this.serwisZakonczonyToggleSwitch.Size = new System.Drawing.Size(171, 24);
            this.serwisZakonczonyToggleSwitch.TabIndex = 14;
            // 
            // labelControl1
            // 
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl1.Location = new System.Drawing.Point(40, 156);
            this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(84, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Miejsce naprawy:";
            // 
            // labelControl8
            // 
            this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl8.Location = new System.Drawing.Point(52, 218);
            this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(72, 13);
            this.labelControl8.TabIndex = 9;
            this.labelControl8.Text = "Data naprawy:";
            // 
            // mruEditMiejsceNaprawy
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.mruEditMiejsceNaprawy, 2);
            this.mruEditMiejsceNaprawy.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mruEditMiejsceNaprawy.Location = new System.Drawing.Point(130, 153);
            this.mruEditMiejsceNaprawy.Name = "mruEditMiejsceNaprawy";
            this.mruEditMiejsceNaprawy.Properties.AllowRemoveMRUItems = false;
            this.mruEditMiejsceNaprawy.Properties.CaseSensitiveSearch = true;
            this.mruEditMiejsceNaprawy.Size = new System.Drawing.Size(294, 20);
            this.mruEditMiejsceNaprawy.TabIndex = 4;
            // 
            // opisNaprawyMemoEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.opisNaprawyMemoEdit, 2);
            this.opisNaprawyMemoEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opisNaprawyMemoEdit.Location = new System.Drawing.Point(130, 19);
            this.opisNaprawyMemoEdit.Name = "opisNaprawyMemoEdit";
            this.opisNaprawyMemoEdit.Size = new System.Drawing.Size(294, 123);
            this.opisNaprawyMemoEdit.TabIndex = 1;
            this.opisNaprawyMemoEdit.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl5.Location = new System.Drawing.Point(77, 249);
            this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(47, 13);
            this.labelControl5.TabIndex = 11;
            this.labelControl5.Text = "Wydatek:";
            // 
            // wydatkiGridLookUpEdit
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.wydatkiGridLookUpEdit, 2);
            this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(130, 246);
            this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
            this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z serwisem]";
            this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
            this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(294, 20);
            this.wydatkiGridLookUpEdit.TabIndex = 12;
            this.wydatkiGridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
            this.wydatkiGridLookUpEdit.EditValueChanged += new System.EventHandler(this.wydatkiGridLookUpEdit_EditValueChanged);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnWydNaCo,
            this.gridColumnWydKwota,
            this.gridColumnWydCzymZaplacono,
            this.gridColumnWydKiedy,
            this.gridColumnWydKto});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowAutoFilterRow = true;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.gridLookUpEdit1View_CustomColumnSort);
            // 
            // gridColumnWydNaCo
            // 
            this.gridColumnWydNaCo.Caption = "Podkategoria (Na co)";
            this.gridColumnWydNaCo.FieldName = "NazwaKategorii";
            this.gridColumnWydNaCo.Name = "gridColumnWydNaCo";
            this.gridColumnWydNaCo.OptionsColumn.AllowEdit = false;
            this.gridColumnWydNaCo.OptionsColumn.ReadOnly = true;
            this.gridColumnWydNaCo.Visible = true;
            this.gridColumnWydNaCo.VisibleIndex = 0;
            // 
            // gridColumnWydKwota
            // 
            this.gridColumnWydKwota.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumnWydKwota.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.gridColumnWydKwota.Caption = "Kwota";
            this.gridColumnWydKwota.FieldName = "KwotaWyswietlana";
            this.gridColumnWydKwota.Name = "gridColumnWydKwota";
            this.gridColumnWydKwota.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKwota.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKwota.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            this.gridColumnWydKwota.Visible = true;
            this.gridColumnWydKwota.VisibleIndex = 1;
            // 
            // gridColumnWydCzymZaplacono
            // 
            this.gridColumnWydCzymZaplacono.Caption = "Czym zapłacono";
            this.gridColumnWydCzymZaplacono.FieldName = "NazwaOszczednosci";
            this.gridColumnWydCzymZaplacono.Name = "gridColumnWydCzymZaplacono";
            this.gridColumnWydCzymZaplacono.OptionsColumn.AllowEdit = false;
            this.gridColumnWydCzymZaplacono.OptionsColumn.ReadOnly = true;
            this.gridColumnWydCzymZaplacono.Visible = true;
            this.gridColumnWydCzymZaplacono.VisibleIndex = 2;
            // 
            // gridColumnWydKiedy
            // 
            this.gridColumnWydKiedy.Caption = "Kiedy";
            this.gridColumnWydKiedy.FieldName = "DataDodania";
            this.gridColumnWydKiedy.Name = "gridColumnWydKiedy";
            this.gridColumnWydKiedy.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKiedy.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKiedy.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.Date;
            this.gridColumnWydKiedy.Visible = true;
            this.gridColumnWydKiedy.VisibleIndex = 3;
            // 
            // gridColumnWydKto
            // 
            this.gridColumnWydKto.Caption = "Kto";
            this.gridColumnWydKto.FieldName = "OsobaNazwaWyswietlana";
            this.gridColumnWydKto.Name = "gridColumnWydKto";
            this.gridColumnWydKto.OptionsColumn.AllowEdit = false;
            this.gridColumnWydKto.OptionsColumn.ReadOnly = true;
            this.gridColumnWydKto.Visible = true;
            this.gridColumnWydKto.VisibleIndex = 4;
            // 
            // simpleButtonUstawZMiejscaWydatku
            // 
            this.simpleButtonUstawZMiejscaWydatku.AutoSize = true;
            this.simpleButtonUstawZMiejscaWydatku.Dock = System.Windows.Forms.DockStyle.Left;
            this.simpleButtonUstawZMiejscaWydatku.ImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.shop_16x16;
            this.simpleButtonUstawZMiejscaWydatku.Location = new System.Drawing.Point(427, 151);
            this.simpleButtonUstawZMiejscaWydatku.Margin = new System.Windows.Forms.Padding(0, 1, 3, 1);
            this.simpleButtonUstawZMiejscaWydatku.Name = "simpleButtonUstawZMiejscaWydatku";
            this.simpleButtonUstawZMiejscaWydatku.Size = new System.Drawing.Size(24, 24);
            this.simpleButtonUstawZMiejscaWydatku.TabIndex = 5;
            this.simpleButtonUstawZMiejscaWydatku.ToolTip = "ghjghjghjghj";
            this.simpleButtonUstawZMiejscaWydatku.ToolTipController = this.toolTipController;
            this.simpleButtonUstawZMiejscaWydatku.ToolTipIconType = DevExpress.Utils.ToolTipIconType.Information;
            this.simpleButtonUstawZMiejscaWydatku.Click += new System.EventHandler(this.simpleButtonUstawZMiejscaWydatku_Click);
            // 
            // gridLookUpEditOpisyNapraw
            // 
            this.gridLookUpEditOpisyNapraw.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gridLookUpEditOpisyNapraw.Location = new System.Drawing.Point(427, 124);
            this.gridLookUpEditOpisyNapraw.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.gridLookUpEditOpisyNapraw.Name = "gridLookUpEditOpisyNapraw";
            this.gridLookUpEditOpisyNapraw.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            this.gridLookUpEditOpisyNapraw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.gridLookUpEditOpisyNapraw.Properties.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.gridLookUpEditOpisyNapraw.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.gridLookUpEditOpisyNapraw.Properties.View = this.gridView1;
            this.gridLookUpEditOpisyNapraw.Size = new System.Drawing.Size(24, 18);
            this.gridLookUpEditOpisyNapraw.TabIndex = 2;
            this.gridLookUpEditOpisyNapraw.EditValueChanged += new System.EventHandler(this.gridLookUpEditOpisyNapraw_EditValueChanged);
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnOpisNaprawy});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.RowAutoHeight = true;
            this.gridView1.OptionsView.ShowAutoFilterRow = true;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumnOpisNaprawy
            // 
            this.gridColumnOpisNaprawy.Caption = "Opisy napraw";
            this.gridColumnOpisNaprawy.ColumnEdit = this.repositoryItemMemoEdit1;
            this.gridColumnOpisNaprawy.FieldName = "Nazwa";
            this.gridColumnOpisNaprawy.Name = "gridColumnOpisNaprawy";
            this.gridColumnOpisNaprawy.OptionsColumn.AllowEdit = false;
            this.gridColumnOpisNaprawy.OptionsColumn.ReadOnly = true;
            this.gridColumnOpisNaprawy.Visible = true;
            this.gridColumnOpisNaprawy.VisibleIndex = 0;
            // 
            // labelControl10
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.labelControl10, 2);
            this.labelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl10.Location = new System.Drawing.Point(188, 317);
            this.labelControl10.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(86, 13);
            this.labelControl10.TabIndex = 15;
            this.labelControl10.Text = "Serwis planowany";
            // 
            // serwisPlanowanyToggleSwitch
            // 
            this.tableLayoutPanel1.SetColumnSpan(this.serwisPlanowanyToggleSwitch, 2);
            this.serwisPlanowanyToggleSwitch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.serwisPlanowanyToggleSwitch.Location = new System.Drawing.Point(280, 312);
            this.serwisPlanowanyToggleSwitch.Name = "serwisPlanowanyToggleSwitch";
            this.serwisPlanowanyToggleSwitch.Properties.AutoWidth = true;
            this.serwisPlanowanyToggleSwitch.Properties.OffText = "Nie";
            this.serwisPlanowanyToggleSwitch.Properties.OnText = "Tak";
            this.serwisPlanowanyToggleSwitch.Size = new System.Drawing.Size(171, 24);
            this.serwisPlanowanyToggleSwitch.TabIndex = 16;
            // 
            // xtraTabControl
            // 
            this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl.Location = new System.Drawing.Point(2, 43);
            this.xtraTabControl.Name = "xtraTabControl";
            this.xtraTabControl.SelectedTabPage = this.xtraTabPageInformacje;
            this.xtraTabControl.Size = new System.Drawing.Size(500, 387);
            this.xtraTabControl.TabIndex = 1;
            this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInformacje,
            this.xtraTabPageZalaczniki,
            this.xtraTabPagePrzypomnienie});
            // 
            // xtraTabPageInformacje
            // 
            this.xtraTabPageInformacje.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPageInformacje.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
            this.xtraTabPageInformacje.Name = "xtraTabPageInformacje";
            this.xtraTabPageInformacje.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPageInformacje.Text = "Informacje podstawowe";
            // 
            // xtraTabPageZalaczniki
            // 
            this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
            this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
            this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
            this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPageZalaczniki.Text = "Załączniki";
            // 
            // ucZalaczniki
            // 
            this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
            this.ucZalaczniki.Name = "ucZalaczniki";
            this.ucZalaczniki.Size = new System.Drawing.Size(494, 356);
            this.ucZalaczniki.TabIndex = 0;
            this.ucZalaczniki.Zalaczniki = new string[0];
            // 
            // xtraTabPagePrzypomnienie
            // 
            this.xtraTabPagePrzypomnienie.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPagePrzypomnienie.Image = ((System.Drawing.Image)(resources.GetObject("xtraTabPagePrzypomnienie.Image")));
            this.xtraTabPagePrzypomnienie.Name = "xtraTabPagePrzypomnienie";
            this.xtraTabPagePrzypomnienie.Size = new System.Drawing.Size(494, 356);
            this.xtraTabPagePrzypomnienie.Text = "Przypomnienie";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 5;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel2.Controls.Add(this.labelControl3, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.labelControl7, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.labelControl9, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.dateEditDataPrzypomnienia, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.textEditPrzebiegPrzypomnienia, 2, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControlJednostkaPrzebiegu2, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.labelControl11, 1, 6);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 8;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(494, 356);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // labelControl3
            // 
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl3, 3);
            this.labelControl3.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl3.Location = new System.Drawing.Point(44, 116);
            this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 3, 3, 7);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(130, 13);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Kolejny serwis odbędzie się";
            // 
            // labelControl7
            // 
            this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl7.Location = new System.Drawing.Point(94, 142);
            this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(25, 13);
            this.labelControl7.TabIndex = 1;
            this.labelControl7.Text = "Dnia:";
            // 
            // labelControl9
            // 
            this.labelControl9.Dock = System.Windows.Forms.DockStyle.Right;
            this.labelControl9.Location = new System.Drawing.Point(44, 174);
            this.labelControl9.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Size = new System.Drawing.Size(75, 13);
            this.labelControl9.TabIndex = 3;
            this.labelControl9.Text = "Przy przebiegu:";
            // 
            // dateEditDataPrzypomnienia
            // 
            this.dateEditDataPrzypomnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateEditDataPrzypomnienia.EditValue = null;
            this.dateEditDataPrzypomnienia.Location = new System.Drawing.Point(125, 139);
            this.dateEditDataPrzypomnienia.Name = "dateEditDataPrzypomnienia";
            this.dateEditDataPrzypomnienia.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Minus)});
            this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dateEditDataPrzypomnienia.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataPrzypomnienia.Properties.EditFormat.FormatString = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dateEditDataPrzypomnienia.Properties.Mask.EditMask = "yyyy-MM-dd";
            this.dateEditDataPrzypomnienia.Properties.ShowWeekNumbers = true;
            this.dateEditDataPrzypomnienia.Size = new System.Drawing.Size(159, 20);
            this.dateEditDataPrzypomnienia.TabIndex = 2;
            this.dateEditDataPrzypomnienia.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataPrzypomnienia_ButtonClick);
            // 
            // textEditPrzebiegPrzypomnienia
            // 
            this.textEditPrzebiegPrzypomnienia.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textEditPrzebiegPrzypomnienia.Location = new System.Drawing.Point(125, 170);
            this.textEditPrzebiegPrzypomnienia.Name = "textEditPrzebiegPrzypomnienia";
            this.textEditPrzebiegPrzypomnienia.Properties.Appearance.Options.UseTextOptions = true;
            this.textEditPrzebiegPrzypomnienia.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.textEditPrzebiegPrzypomnienia.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.textEditPrzebiegPrzypomnienia.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.textEditPrzebiegPrzypomnienia.Size = new System.Drawing.Size(159, 20);
            this.textEditPrzebiegPrzypomnienia.TabIndex = 4;
            this.textEditPrzebiegPrzypomnienia.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
            this.textEditPrzebiegPrzypomnienia.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
            this.textEditPrzebiegPrzypomnienia.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebiegPrzypomnienia_CustomDisplayText);
            this.textEditPrzebiegPrzypomnienia.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
            // 
            // labelControlJednostkaPrzebiegu2
            // 
            this.labelControlJednostkaPrzebiegu2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControlJednostkaPrzebiegu2.Location = new System.Drawing.Point(290, 174);
            this.labelControlJednostkaPrzebiegu2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
            this.labelControlJednostkaPrzebiegu2.MaximumSize = new System.Drawing.Size(100, 0);
            this.labelControlJednostkaPrzebiegu2.Name = "labelControlJednostkaPrzebiegu2";
            this.labelControlJednostkaPrzebiegu2.Size = new System.Drawing.Size(13, 13);
            this.labelControlJednostkaPrzebiegu2.TabIndex = 5;
            this.labelControlJednostkaPrzebiegu2.Text = "km";
            // 
            // labelControl11
            // 
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.tableLayoutPanel2.SetColumnSpan(this.labelControl11, 3);
            this.labelControl11.Location = new System.Drawing.Point(44, 201);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Size = new System.Drawing.Size(405, 39);
            this.labelControl11.TabIndex = 6;
            this.labelControl11.Text = "Jeżeli serwis jest planowany, należy przestawić przełącznik \"Serwis planowany\" na " +
    "TAK.\r\nPrzełącznik ten znajduje się na zakładce \"Informacje podstawowe\".";
            // 
            // FormDodajEdytujPojazdSerwis
            // 
            this.ClientSize = new System.Drawing.Size(504, 481);
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(520, 395);
            this.Name = "FormDodajEdytujPojazdSerwis";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Dodaj nowy serwis";
            ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
            this.group_Zawartosc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
            this.pan_DolnePrzyciski.ResumeLayout(false);
            this.pan_DolnePrzyciski.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditData.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisZakonczonyToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mruEditMiejsceNaprawy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.opisNaprawyMemoEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditOpisyNapraw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.serwisPlanowanyToggleSwitch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
            this.xtraTabControl.ResumeLayout(false);
            this.xtraTabPageInformacje.ResumeLayout(false);
            this.xtraTabPageZalaczniki.ResumeLayout(false);
            this.xtraTabPagePrzypomnienie.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateEditDataPrzypomnienia.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebiegPrzypomnienia.Properties)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
