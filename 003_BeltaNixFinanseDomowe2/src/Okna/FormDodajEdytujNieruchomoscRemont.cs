using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DralaVel.Okna;
using DralaVel.Kontrolki;
using DralaVel.FinanseDomowe2.MVP.Models;
using BeltaNix.FinanseDomowe2.Properties;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujNieruchomoscRemont : BazoweOknoOKCancel, IOknoDodajEdytujNieruchomoscRemontView
    {
        // Prezenter.
        private OknoDodajNieruchomoscRemontPrezenter prezenter;

        // Tryb pracy okna.
        private TrybPracyOkna trybPracy;

        // Konstruktor bazowy okna.
        private FormDodajEdytujNieruchomoscRemont(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // Umieszczenie kontrolek.
            InitializeComponent();

            // Sprawdzenia.
            if (db == null) { throw new NullReferenceException("BazaDanych"); }
            // These checks fail before the presenter is created, so no half-built presenter
            // remains.
            if (zalogowanyUzytkownik == null) { throw new NullReferenceException("Zalogowany użytkownik"); }
            if (zalogowanyUzytkownik == null) { throw new NullReferenceException("ZarzadzanieZalacznikami"); }

            // Zapamiętanie trybu pracy okna.
            this.trybPracy = trybPracy;

            // Ustawienie procedury sprawdzającej poprawność danych, przed uruchomieniem akcji zdarzenia Click na kontrolce btn_OK.
            SprawdzenieHandler = SprawdzeniePoprawnosciRemontu;
        }

        /// <summary>
        /// This constructor is for adding (when remont is null) or editing an existing repair.
        /// </summary>
        public FormDodajEdytujNieruchomoscRemont(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vNieruchomoscRemont remont = null)
            : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // Klasa prezentująca dane.
            this.prezenter = new OknoDodajNieruchomoscRemontPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, remont);

            // This handler is detached in ZwolnijZasoby; keep every attach paired with a detach
            // there.
            PropertyChanged += FormDodajEdytujRemontNieruchomosci_PropertyChanged;

            // Ustawienie kontrolek.
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        /// <summary>
        /// This constructor starts a new repair from an expense that was already chosen.
        /// </summary>
        public FormDodajEdytujNieruchomoscRemont(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vNieruchomosc nieruchomosc, IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vWydatek wydatekDoRemontu)
            : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
        {
            // Klasa prezentująca dane.
            this.prezenter = new OknoDodajNieruchomoscRemontPrezenter(this, db, zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, wydatekDoRemontu);

            // This handler is detached in ZwolnijZasoby, as in the other constructor.
            PropertyChanged += FormDodajEdytujRemontNieruchomosci_PropertyChanged;

            // Ustawienie kontrolek.
            ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
        }

        // Ustawienie kontrolek na oknie.
        private void ustawKontrolki(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
        {
            // Only Dodawanie and Edytuj are supported; any other mode stops the window from being
            // built. SprawdzeniePoprawnosciRemontu follows the same rule.
            switch (trybPracy)
            {
                // Nowy wpis.
                case TrybPracyOkna.Dodawanie:
                    {
                        // Ustawienie tematu okna.
                        Text = "Dodaj nowy remont, naprawę serwis";

                        // Grupa
                        group_Zawartosc.Text = "Nowy remont, naprawa, serwis";

                        // Koniec bloku.
                        break;
                    }

                // Edycja.
                case TrybPracyOkna.Edycja:
                    {
                        // Ustawienie tematu okna.
                        Text = "Edytuj remont, naprawę serwis";

                        // Grupa
                        group_Zawartosc.Text = "Zmień remont, naprawę serwis";

                        // Koniec bloku.
                        break;
                    }

                // Nieznany tryb pracy.
                default: throw new NotSupportedException("Nieznany tryb pracy");
            }

            // Ustawienie tekstów na kontrolkach.
            xtraTabPageInformacje.Text = t("Informacje podstawowe");
            xtraTabPageZalaczniki.Text = t("Załączniki");
            xtraTabPagePrzypomnienie.Text = t("Przypomnienie");
            // The colon is added outside t(), so the translation key carries no punctuation.
            labelControl4.Text = $"{t("Opis")}:";
            labelControl1.Text = $"{t("Wykonawca")}:";
            labelControl8.Text = $"{t("Data wykonania")}:";
            labelControl5.Text = $"{t("Wydatek")}:";
            labelControl6.Text = t("Remont, naprawa, serwis zakończony");
            labelControl10.Text = t("Remont, naprawa, serwis planowany");
            // The square brackets mark the placeholder shown when no expense is linked.
            wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z remontem, serwisem, naprawą")}]";
            // The caption is built from two separate translation keys.
            gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWydKwota.Caption = t("Kwota");
            gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
            gridColumnWydKiedy.Caption = t("Kiedy");
            gridColumnWydKto.Caption = t("Kto");
            // The edit box shows NazwaWydatku, while the popup grid shows the columns below.
            wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);
            zakonczonyToggleSwitch.Properties.OffText = t("Nie");
            zakonczonyToggleSwitch.Properties.OnText = t("Tak");
            planowanyToggleSwitch.Properties.OffText = t("Nie");
            planowanyToggleSwitch.Properties.OnText = t("Tak");

            // Czy pokazać funkcjonalność kontrolki mającej ustawić nazwę miejsca wydatku.
            bool showFunctoinality = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaWydatkow];

            // The tooltip is set here so it goes through t() like the other texts.
            simpleButtonUstawZMiejscaWydatku.ToolTip = t("Ustaw z nazwy miejsca wydatku");
            // The button is shown only when the module is switched on.
            simpleButtonUstawZMiejscaWydatku.Visible = showFunctoinality;
            // The button is enabled only when the module is switched on and an expense is already
            // chosen.
            simpleButtonUstawZMiejscaWydatku.Enabled = (showFunctoinality && (WybranyWydatek != null));

            // This overrides the caption "Opisy napraw" set in the designer.
            gridColumnOpisNaprawy.Caption = t("Opisy");

            // Ustawienie danych kontrolki zawierającej podgląd załączników.
            ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

            // Ustawienie kontrolek przypomnienia.
            labelControl3.Text = t("Kolejny remont, naprawa, serwis odbędzie się");
            // The colon is added outside t(), as for the other labels.
            labelControl7.Text = $"{t("Dnia")}:";

            // Ustawienie maksymalnej długości tekstu dla kontrolek reprezentujących pola edycyjne bazy danych.
            ((RepositoryItemTextEdit)opisMemoEdit.Properties).MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 10;
            ((RepositoryItemTextEdit)mruEditWykonawca.Properties).MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;

            // Ustawienie rozmiaru okna.
            Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 23), Height + (int)(Math.Abs(Font.Size - 8.25) * 3));
        }

        // Procedura sortująca kolumny z kwotami.
        private void gridLookUpEdit1View_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            // Procedura sortująca kolumny z kwotami.
            if (e.Column == gridColumnWydKwota)
            {
                // Pobranie wierszy do porównania.
                vWydatek wiersz1 = e.RowObject1 as vWydatek;
                // The column is bound to KwotaWyswietlana, but rows are ordered by Kwota, so
                // sorting goes by the amount itself. The designer sets this column's SortMode to
                // Custom, which is what routes sorting through this handler.
                vWydatek wiersz2 = e.RowObject2 as vWydatek;

                // Oznaczenie, że to my zajmujemy się porównywaniem.
                e.Handled = true;

                // Sortowanie kolumny "KwotaWyswietlana".
                e.Result = wiersz1.Kwota.CompareTo(wiersz2.Kwota);
            }
        }

        // Procedura wywoływana po zmianie wybranego wydatku.
        private void wydatkiGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Ustawienie trybu aktywności kontrolki.
            simpleButtonUstawZMiejscaWydatku.Enabled = (WybranyWydatek != null);
        }

        // Procedura kasująca wydatek.
        private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Przycisk skasowania.
            if (e.Button.Index == 1)
            {
                // Rzutowanie obiektu.
                GridLookUpEdit gridLookUp = sender as GridLookUpEdit;

                // Kasowanie wybranego wydatku.
                if (gridLookUp != null) { gridLookUp.EditValue = null; }
            }
        }

        // Ustawienie wykonawcy z nazwy miejsca wydatku.
        private void simpleButtonUstawZMiejscaWydatku_Click(object sender, EventArgs e)
        {
            // The expense can be cleared with its delete button, so the click must do nothing when
            // none is chosen.
            if (WybranyWydatek == null) { return; }

            // This overwrites whatever contractor was typed with the place name of the chosen
            // expense.
            mruEditWykonawca.EditValue = WybranyWydatek.NazwaMiejscaWydatku;
        }

        // Procedura wywoływana po wejściu do pola edycyjnego.
        private void textEditPrzebieg_Enter(object sender, EventArgs e)
        {
            // Jeżeli pole zawiera zero, usuń tą wartość, kursor znajdzie się wtedy w odpowiendim miejscu, zaś użytkownik 
            // nie będzie musiał najpierw kasować domyślnej wartości.
            TextEdit textEdit = (TextEdit)sender;
            // If the field reads as zero, it is emptied on entry so the user types straight away
            // instead of deleting the default first.
            if ((textEdit.EditValue != null) && (textEdit.EditValue.ToString().ToDouble() == 0d))
            {
                textEdit.EditValue = null;
            }
        }

        // Procedura zamieniająca pustą lub zerową wartość na brak wartości.
        private void textEditPrzebieg_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            // Czy podano poprawną, niezerową wartość.
            if ((e.Value == null) || !(decimal.TryParse(e.Value.ToString(), out decimal d)) || (e.Value.ToString().ToDecimal() == 0M)) { e.Value = null; e.Handled = true; }
        }

        // Procedura wywoływana po wybraniu opisu naprawy.
        private void gridLookUpEditOpisyNapraw_EditValueChanged(object sender, EventArgs e)
        {
            // Pobranie wybranego opisu naprawy.
            MiejsceWydatku msc = gridLookUpEditOpisyNapraw.EditValue as MiejsceWydatku;

            // Nothing is picked, so the current description is kept.
            if (msc == null) { return; }

            // This replaces the whole description; setting EditValue fires EditValueChanged, which
            // refreshes the error mark on the field.
            opisMemoEdit.EditValue = msc.Nazwa;
        }

        // Procedura wywoływana po zmianie opisu.
        private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
        {
            // Sprawdzenie poprawności danych.
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        // Procedura kasująca datę przypomnienia.
        private void dateEditDataPrzypomnienia_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Przycisk skasowania.
            if (e.Button.Index == 1)
            {
                // Rzutowanie obiektu.
                DateEdit dateEdit = sender as DateEdit;

                // Kasowanie daty.
                if (dateEdit != null) { dateEdit.EditValue = null; }
            }
        }

        // Sprawdzenie poprawności danych.
        private string SprawdzeniePoprawnosciRemontu()
        {
            // Nazwa metody, która zgłosiła problem.
            string nazwa;

            // Określenie nazwy okna na potrzeby komunikatu o błędzie.
            switch (trybPracy)
            {
                // Nowy wpis.
                case TrybPracyOkna.Dodawanie: { nazwa = "Błąd podczas dodawania remontu"; break; }

                // Edycja.
                case TrybPracyOkna.Edycja: { nazwa = "Błąd podczas edycji remontu"; break; }

                // Nieznany tryb pracy.
                default: { throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}"); }
            }

            // Sprawdzenie poprawności wybranej nieruchomości, do jakiej odnosi się remont.
            if (Nieruchomosc == null) { return $"{nazwa}.\n\n{t("Nieruchomość nie jest wybrana")}."; }

            // Sprawdzenie osoby wprowadzającej remont.
            if (Osoba == null) { return $"{nazwa}.\n\n{t("Osoba nie jest wybrana")}."; }

            // Sprawdzenie czy wskazano opis.
            if (string.IsNullOrWhiteSpace(OpisRemontu)) { return $"{nazwa}.\n\n{t("Opis nie jest podany")}."; }

            // Sprawdzenie poprawności załączników.
            string strWalidacji = ucZalaczniki.WalidujZalaczniki();
            // The checks run in order (property, person, description, attachments) and only the
            // first failure is returned; any non-null result keeps the dialog from accepting.
            if (strWalidacji != null) { return $"{nazwa}.\n\n{strWalidacji}."; }

            // Zwrócenie informacji o braku błędu.
            return null;
        }

        // AKCJE

        // Po załadowaniu okna.
        protected override void OnLoad(EventArgs e)
        {
            // Wykonanie procedury bazowej.
            base.OnLoad(e);

            // Ustawienie fokusu na kontrolce.
            ActiveControl = opisMemoEdit;
        }

        // Zwolnienie zasobów.
        protected override void ZwolnijZasoby()
        {
            // Odpięcie zdarzeń.
            PropertyChanged -= FormDodajEdytujRemontNieruchomosci_PropertyChanged;

            // Zwolnienie prezentera.
            if (prezenter != null) { prezenter.Dispose(); prezenter = null; }

            // Zwolnienie zasobów bazowych.
            base.ZwolnijZasoby();
        }

        // Procedura sprawdzająca poprawność danych w kontrolkach.
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // Bazowa procedura sprawdzająca.
            base.SprawdzPoprawnoscDanychWKontrolkach();

            // Wprowadzona nazwa.
            errorProvider.SetError(opisMemoEdit, t("Podaj opis"), string.IsNullOrWhiteSpace(OpisRemontu) ? ErrorType.Critical : ErrorType.None);
        }

        // Procedura ustawiająca odpowiednie bindowania.
        public void UstawBindowania(IModel model)
        {
            // Ustawienie odpowiednich kontrolek.
            opisMemoEdit.DataBindings.Add("EditValue", this, nameof(OpisRemontu), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            // Ustawienie odpowiednich kontrolek.
            btn_OK.DataBindings.Add("Enabled", this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
        }

        // OBSŁUGA ZDARZEŃ

        // Procedura wywoływana po zmianie właściwości klasy.
        private void FormDodajEdytujRemontNieruchomosci_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName != nameof(PrzyciskOKAktywny))
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
        }

        // IMPLEMENTACJA INTERFEJSU INotifyPropertyChanged

        // Zdarzenie zmiany właściwości.
        public event PropertyChangedEventHandler PropertyChanged;

        // Procedura informująca o konieczności odświerzenia powiązanych właściwości.
        private void onChange(string propertyName)
        {
            // With no subscribers nothing happens.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        // WŁAŚCIWOŚCI PUBLICZNE

        /// <summary>
        /// Wybrana nieruchomość.
        /// </summary>
        public Nieruchomosc Nieruchomosc { get; set; }

        /// <summary>
        /// Identyfikator wybranej nieruchomości.
        /// </summary>
        public int IdNieruchomosc => Nieruchomosc.IdNieruchomosc;

        /// <summary>
        /// Osoba ustawiająca remont.
        /// </summary>
        public vOsobaUstawienia Osoba { get; set; }

        /// <summary>
        /// Identyfikator osoby ustwiającej remont.
        /// </summary>
        public int IdOsoba => Osoba == null ? -1 : Osoba.IdOsoba;

        /// <summary>
        /// Data wykonania remontu.
        /// </summary>
        public DateTime DataDodania
        {
            // The getter keeps only the date part, so a value of 14:30 on some day comes back as
            // midnight of that day; time typed or set through the setter never reaches the caller.
            get { return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day); }
            // The setter stores the value with its time, raises the change notice, and leaves
            // stripping the time to the getter.
            set { dateEditData.DateTime = value; onChange(nameof(DataDodania)); }
        }

        /// <summary>
        /// Określa czy remont zakończono.
        /// </summary>
        public bool RemontZakonczony
        {
            // The switch state is read directly; no change notice is raised.
            get { return zakonczonyToggleSwitch.IsOn; }
            set { zakonczonyToggleSwitch.IsOn = value; }
        }

        /// <summary>
        /// Opis remontu.
        /// </summary>
        public string OpisRemontu
        {
            // An empty editor gives null, which the OK checks treat as a missing description.
            get { return opisMemoEdit.EditValue as string; }
            // The notice lets controls bound to this property, such as the OK button, refresh.
            set { opisMemoEdit.EditValue = value; onChange(nameof(OpisRemontu)); }
        }

        /// <summary>
        /// Firma lub osoba, dzięki której wykonano remont.
        /// </summary>
        public string Wykonawca
        {
            get { return mruEditWykonawca.EditValue as string; }
            set { mruEditWykonawca.EditValue = value; onChange(nameof(Wykonawca)); }
        }

        /// <summary>
        /// Wybrany wydatek pokrywający remont.
        /// </summary>
        public vWydatek WybranyWydatek
        {
            // This is null when nothing is chosen or after the delete button cleared the choice.
            get { return wydatkiGridLookUpEdit.EditValue as vWydatek; }
            // No change notice is raised here; the button state is updated by the EditValueChanged
            // handler.
            set { wydatkiGridLookUpEdit.EditValue = value; }
        }

        /// <summary>
        /// Identyfikator wydatku.
        /// </summary>
        public int? IdWydatek => WybranyWydatek == null ? (int?)null : WybranyWydatek.IdWydatek;

        /// <summary>
        /// Lista dostępnych wydatków.
        /// </summary>
        public List<vWydatek> DostepneWydatki
        {
            // This gives null when the data source is not a List<vWydatek>.
            get { return wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>; }
            set { wydatkiGridLookUpEdit.Properties.DataSource = value; }
        }

        /// <summary>
        /// Dostępne opisy napraw.
        /// </summary>
        public List<string> DostepneOpisyRemontow
        {
            // The strings are wrapped in MiejsceWydatku because the grid column reads the field
            // "Nazwa". A null list becomes an empty one.
            set {
                    // Konwertowanie obiektu do odpowiedniej postaci.
                    List<MiejsceWydatku> miejsca = value != null ? value.Select(s => new MiejsceWydatku { Nazwa = s }).ToList() : new List<MiejsceWydatku>();

                    gridLookUpEditOpisyNapraw.Properties.DataSource = miejsca;

                    // The picker is hidden when there are no earlier descriptions to choose from.
                    gridLookUpEditOpisyNapraw.Visible = miejsca.Any();
            }
        }

        /// <summary>
        /// Dostępni wykonawcy remontów.
        /// </summary>
        public List<string> DostepniWykonawcy
        {
            // The items are cleared first so repeated sets do not pile up; null leaves the list
            // empty.
            set { mruEditWykonawca.Properties.Items.Clear(); if (value != null) { mruEditWykonawca.Properties.Items.AddRange(value); } }
        }

        /// <summary>
        /// Określa czy wykluczyć serwis z analiz.
        /// </summary>
        public bool WykluczZAnaliz { get; set; }

        /// <summary>
        /// Czy remont jest planowany.
        /// </summary>
        public bool RemontPlanowany
        {
            // The switch state is read directly; no change notice is raised.
            get { return planowanyToggleSwitch.IsOn; }
            set { planowanyToggleSwitch.IsOn = value; }
        }

        /// <summary>
        /// Określa czy przycisk OK jest aktywny, tzn. czy wprowadzone dane są poprawne z punktu widzenia klasy prezentującej i można kliknąć dany przycisk.
        /// </summary>
        public bool PrzyciskOKAktywny
        {
            // The presenter decides each time; nothing is cached here.
            get
            {
                // Komunikat.
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }

            // The notice is raised only on a real change, so the binding on btn_OK does not keep
            // re-firing.
            set
            {
                // Czy nastąpiła zmiana.
                if (btn_OK.Enabled != value)
                {
                    // Ustawiamy właściwość.
                    btn_OK.Enabled = value;

                    // Przekazanie info innym kontrolkom.
                    onChange(nameof(PrzyciskOKAktywny));
                }
            }
        }

        /// <summary>
        /// Tablica zawierająca ścieżki do wybranych przez użytkownika plików.
        /// </summary>
        public string[] Zalaczniki
        {
            // The attachment list lives in ucZalaczniki; the designer starts it as an empty array.
            get { return ucZalaczniki.Zalaczniki; }
            set { ucZalaczniki.Zalaczniki = value; }
        }

        // PRZYPOMNIENIE

        // Opcjonalna data do kiedy chcemy o czymś pamiętać.
        public DateTime? DataPrzypomnienia
        {
            // A null editor value means no reminder and gives null; otherwise only the date is
            // returned, as in DataDodania.
            get { return dateEditDataPrzypomnienia.EditValue == null ? (DateTime?)null : new DateTime(dateEditDataPrzypomnienia.DateTime.Year, dateEditDataPrzypomnienia.DateTime.Month, dateEditDataPrzypomnienia.DateTime.Day); }
            // Passing null clears the reminder field and still raises the change notice.
            set { dateEditDataPrzypomnienia.EditValue = value; onChange(nameof(DataPrzypomnienia)); }
        }

        // HELPERY

        // Procedura wywoływana przy zwalnianiu zasobów.
        protected override void Dispose(bool disposing)
        {
            // Jeżeli wyzerowano natywne elementy systemowe i jest uchwyt do komponentu, uwolnij go.
            if (disposing && (components != null)) { components.Dispose(); }

            // Wykonanie procedury bazowej.
            base.Dispose(disposing);
        }
    }
}
