/*
 * A DevExpress Windows Forms dialog for adding or editing one vehicle insurance record, acting as
 * the view for OknoDodajPojazdUbezpieczeniePrezenter. Each public constructor creates that
 * presenter with this form, and the view properties below read and write the editor controls
 * directly. Most setters raise PropertyChanged, and the form's own handler then asks the presenter
 * whether OK may be enabled. Validation works at two levels: SprawdzPoprawnoscDanychWKontrolkach
 * puts error icons on editors as they change, and SprawdzeniePoprawnosciUbezpieczenia returns the
 * first blocking message. ZwolnijZasoby removes the handler and disposes the presenter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;

using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne;


namespace BeltaNix.FinanseDomowe2.Okna
{
  /// <summary>
  /// Okno dodaj ubezpieczenie.
  /// </summary>
  public class FormDodajEdytujPojazdUbezpieczenie : BazoweOknoOKCancel, IOknoDodajEdytujPojazdUbezpieczenieView
  {
    /// <summary>
    /// Prezenter.
    /// </summary>
    private OknoDodajPojazdUbezpieczeniePrezenter prezenter = null;

    /// <summary>
    /// Tryb pracy z oknem - dodawanie
    /// czy edycja.
    /// </summary>
    private TrybPracyOkna trybPracy;

    /// <summary>
    /// Konstruktor inicjalizujący okno pusto.
    /// </summary>
    /// <param name="zalogowanyUzytkownik">Zalogowany użytkownik.</param>
    /// <exception cref="System.NullReferenceException"></exception>
    private FormDodajEdytujPojazdUbezpieczenie(
      TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
    {
      // The controls are built before the checks. Each null argument raises NullReferenceException
      // with the parameter named in the message. This constructor keeps none of the arguments; db
      // and the user reach the presenter through the public constructors.
      InitializeComponent();

      if (db == null)
        throw new NullReferenceException("BazaDanych");

      if (zalogowanyUzytkownik == null)
        throw new NullReferenceException("Zalogowany użytkownik");

      if (zarzadzanieZalacznikami == null)
        throw new NullReferenceException("ZarzadzanieZalacznikami");

      this.trybPracy = trybPracy;

      // The check reads trybPracy to build its message prefix, so the mode is stored before the
      // handler is assigned to the base member SprawdzenieHandler.
      SprawdzenieHandler = SprawdzeniePoprawnosciUbezpieczenia;
    }

    /// <summary>
    /// Konstruktor.
    /// </summary>
    public FormDodajEdytujPojazdUbezpieczenie(
      TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
      IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vPojazdUbezpieczenie ubezpieczenie = null)
      : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
    {
      // The presenter is created before the PropertyChanged subscription. Any property set before
      // then raises the event with no handler attached, so the OK state is not recomputed for it.
      prezenter = new OknoDodajPojazdUbezpieczeniePrezenter(
        this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, ubezpieczenie);

      PropertyChanged += FormDodajEdytujPojazdUbezpieczenie_PropertyChanged;

      // Runs last, so the captions and length limits apply whatever values the presenter has
      // already put into the controls.
      ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
    }

    /// <summary>
    /// Same setup as the constructor above, except the presenter starts from an expense to attach
    /// the insurance to, not from an existing insurance record.
    /// </summary>
    public FormDodajEdytujPojazdUbezpieczenie(
      TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
      IList<vWydatek> wszystkieWydatki, ZarzadzanieZalacznikami zarzadzanieZalacznikami, vWydatek wydatekDoUbezpieczenia)
      : this(trybPracy, db, zalogowanyUzytkownik, zarzadzanieZalacznikami)
    {
      prezenter = new OknoDodajPojazdUbezpieczeniePrezenter(
        this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, wydatekDoUbezpieczenia);

      PropertyChanged += FormDodajEdytujPojazdUbezpieczenie_PropertyChanged;

      ustawKontrolki(trybPracy, zalogowanyUzytkownik, zarzadzanieZalacznikami);
    }

    /// <summary>
    /// Sets the window and group captions for the mode, translates labels and grid captions through
    /// t, applies length limits and enlarges the window for the font. Any mode other than Dodawanie
    /// or Edycja throws NotSupportedException.
    /// </summary>
    private void ustawKontrolki(TrybPracyOkna trybPracy, Uzytkownik zalogowanyUzytkownik, ZarzadzanieZalacznikami zarzadzanieZalacznikami)
    {
      switch (trybPracy)
      {
        case TrybPracyOkna.Dodawanie:
          Text = "Dodaj nowe ubezpieczenie";
          group_Zawartosc.Text = "Nowe ubezpieczenie";
          break;
        case TrybPracyOkna.Edycja:
          Text = "Edytuj ubezpieczenie";
          group_Zawartosc.Text = "Zmień ubezpieczenie";
          break;
        default:
          throw new NotSupportedException("Nieznany tryb pracy");
      }

      xtraTabPageInformacjePodstawowe.Text = t("Informacje podstawowe");
      xtraTabPageZalaczniki.Text = t("Załączniki");

      labelControl4.Text = $"{t("Ubezpieczyciel")}:";
      labelControl1.Text = $"{t("Numer polisy")}:";
      labelControl5.Text = $"{t("Zakres ubezpieczenia")}:";
      labelControl8.Text = $"{t("Ważne od")}:";
      labelControl6.Text = $"{t("Ważne do")}:";
      labelControl3.Text = $"{t("Wydatek")}:";
      labelControl2.Text = $"{t("Przebieg")}:";
      labelControl7.Text = $"{t("Komentarz")}:";

      wydatkiGridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z ubezpieczeniem")}]";
      gridColumnWydNaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
      gridColumnWydKwota.Caption = t("Kwota");
      gridColumnWydCzymZaplacono.Caption = t("Czym zapłacono");
      gridColumnWydKiedy.Caption = t("Kiedy");
      gridColumnWydKto.Caption = t("Kto");

      // With this DisplayMember set, the closed lookup shows NazwaWydatku of the chosen row.
      wydatkiGridLookUpEdit.Properties.DisplayMember = nameof(vWydatek.NazwaWydatku);

      gridColumnZakresUbezpieczenia.Caption = t("Zakres ubezpieczenia");
      textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";
      informujGdyUbezpieczenieSieKonczyCheckEdit.Text = t("Powiadom gdy ubezpieczenie będzie zbliżać się do końca");
      labelControl9.Text = t("Miesiąc przed końcem ważności ubezpieczenia program przypomina komunikatami o zbliżającym się końcu.");

      // The attachments control gets the user and the attachment manager. WalidujZalaczniki and
      // Zalaczniki below depend on it.
      ucZalaczniki.UstawDane(zalogowanyUzytkownik, zarzadzanieZalacznikami);

      // The insurer box uses the comment length limit and the policy number uses the name limit.
      // The scope memo allows ten times the comment limit, so a limit of 100 gives 1000
      // characters.
      ubezpieczycielComboBoxEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
      textEditNrPolisy.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
      memoEditZakresUbezpieczenia.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy * 10;
      textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
      textEditPrzebieg.Properties.MaxLength = 10;

      // The growth is |Font.Size - 8.25| times 32 px in width and 16 px in height. A 9.75 pt font
      // adds 48 and 24. Because the absolute value is used, a 6.75 pt font also adds 48 and 24.
      Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 32.0), Height + (int)(Math.Abs(Font.Size - 8.25) * 16.0));
    }

    #region - Obsługa tekstu komentarza i zakresu ubezpieczenia -

    /// <summary>
    /// Handles a pick from the small scope lookup next to the memo.
    /// </summary>
    private void gridLookUpEditZakresyUbezpieczen_EditValueChanged(object sender, EventArgs e)
    {
      //Wybierz zakres ubezpieczenia.
      if (gridLookUpEditZakresyUbezpieczen.EditValue is MiejsceWydatku miejsce)
      {
        // The memo's whole text is replaced with Nazwa; nothing is appended.
        memoEditZakresUbezpieczenia.EditValue = miejsce.Nazwa;
      }
    }

    #endregion - Obsługa tekstu komentarza i zakresu ubezpieczenia -

    #region - Obsługa text edit przebieg -

    /// <summary>
    /// Shows the parsed Przebieg with group separators and up to 11 decimal places, such as
    /// 123456.5 shown as 123,456.5, using the current culture's separators. An EditValue that does
    /// not parse makes Przebieg null, so the text is empty.
    /// </summary>
    private void textEditPrzebieg_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
    {
      if (e.Value != null)
      {
        e.DisplayText = string.Format("{0:#,##0.###########}", Przebieg);
      }
    }

    /// <summary>
    /// Clears a value that converts to 0 when the editor gets focus, so typing starts on an empty
    /// field.
    /// </summary>
    private void textEditPrzebieg_Enter(object sender, EventArgs e)
    {
      if (textEditPrzebieg.EditValue != null &&
        textEditPrzebieg.EditValue.ToString().ToDouble() == 0.0)
      {
        textEditPrzebieg.EditValue = null;
      }
    }

    /// <summary>
    /// An empty entry, text that is not a decimal in the current culture, or zero is stored as
    /// null, so "0" and "abc" both leave Przebieg null. A negative number passes through and is
    /// caught by validation.
    /// </summary>
    private void textEditPrzebieg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
    {
      if (e.Value == null ||
        !decimal.TryParse(e.Value.ToString(), out _) ||
        e.Value.ToString().ToDecimal() == 0.0m)
      {
        e.Value = null;
        e.Handled = true;
      }
    }

    #endregion - Obsługa text edit przebieg -

    #region - Obsługa wydatków -

    /// <summary>
    /// Button index 1 is the Delete button, the second in the Buttons list after Combo. It clears
    /// the linked expense.
    /// </summary>
    private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Index == 1)
      {
        //Wyczyść wartość.
        if (sender is DevExpress.XtraEditors.GridLookUpEdit glookUp)
        {
          glookUp.EditValue = null;
        }
      }
    }

    /// <summary>
    /// The amount column's FieldName is the display text KwotaWyswietlana and its SortMode is
    /// Custom. Sorting compares the numeric Kwota instead, so 9 comes before 10 where text order
    /// would put "10" first.
    /// </summary>
    private void gridLookUpEdit1View_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
    {
      if (e.Column == gridColumnWydKwota)
      {
        //Sortowanie według kwoty, a nie wyświetlanego tekstu.
        var w1 = e.RowObject1 as vWydatek;
        var w2 = e.RowObject2 as vWydatek;

        e.Handled = true;
        e.Result = w1.Kwota.CompareTo(w2.Kwota);
      }
    }

    #endregion - Obsługa wydatków -

    /// <summary>
    /// Shared handler: InitializeComponent also attaches it to the insurer box, dateEditDataDo and
    /// the checkbox's CheckedChanged, so each of them refreshes the error icons.
    /// </summary>
    private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
    {
      SprawdzPoprawnoscDanychWKontrolkach();
    }

    /// <summary>
    /// Obsługa przycisku CLEAR na kontrolkach typu dateedit.
    /// </summary>
    private void dateEditDataOd_ButtonClick(object sender, ButtonPressedEventArgs e)
    {
      // Shared by both date editors. Index 1 is their Delete button.
      if (e.Button.Index == 1)
      {
        //Wyczyść wartość.
        if (sender is DevExpress.XtraEditors.DateEdit dateEdit)
        {
          dateEdit.EditValue = null;
        }
      }
    }

    /// <summary>
    /// Setting DataDo here goes through its setter, which raises PropertyChanged and then triggers
    /// this form's EditValueChanged handling for dateEditDataDo.
    /// </summary>
    private void dateEditDataOd_EditValueChanged(object sender, EventArgs e)
    {
      //Jeżeli po zmianie daty zostanie ustawiona data w kontrolce dateEditDataOd i jednocześnie
      //dateEditDataDo nie będzie ustawiona to ustawiamy automatycznie kontrolkę dateEditDataDo
      //na ostatni dzień rocznego okresu ubezpieczenia.
      if (DataDo == null &&
        DataOd.HasValue)
      {
        // The default end is one year on, minus one day: 1 January gives 31 December of the same
        // year, and 29 February gives 27 February of the next year because AddYears lands on 28
        // February.
        DataDo = DataOd.Value.AddYears(1).AddDays(-1);
      }

      SprawdzPoprawnoscDanychWKontrolkach();
    }

    /// <summary>
    /// Returns null when the data may be saved, or one message made of the mode prefix and the
    /// first failed rule. The rules run in this order: insurer, vehicle, person, non-negative
    /// mileage, end date when a reminder is set, attachments.
    /// </summary>
    private string SprawdzeniePoprawnosciUbezpieczenia()
    {
      string nazwaBledu;

      switch (trybPracy)
      {
        case TrybPracyOkna.Dodawanie:
          nazwaBledu = "Błąd podczas dodawania ubezpieczenia";
          break;
        case TrybPracyOkna.Edycja:
          nazwaBledu = "Błąd podczas edycji ubezpieczenia";
          break;
        default:
          throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
      }

      if (string.IsNullOrWhiteSpace(Ubezpieczyciel))
      {
        return $"{nazwaBledu}.\n\n{t("Podaj nazwę firmy ubezpieczeniowej")}.";
      }

      if (Pojazd == null)
      {
        return $"{nazwaBledu}.\n\n{t("Pojazd nie jest wybrany")}.";
      }

      if (Osoba == null)
      {
        return $"{nazwaBledu}.\n\n{t("Osoba nie jest wybrana")}.";
      }

      if (Przebieg != null &&
        Przebieg < 0)
      {
        return $"{nazwaBledu}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";
      }

      if (InformujGdyKoniec)
      {
        if (DataDo == null)
        {
          return $"{nazwaBledu}.\n\n{t("Ustaw datę końcową ważności ubezpieczenia lub odznacz")} '{informujGdyUbezpieczenieSieKonczyCheckEdit.Text}'.";
        }
      }

      // The attachments control's own message is used as returned, with a full stop added.
      var bladZalacznikow = ucZalaczniki.WalidujZalaczniki();

      if (bladZalacznikow != null)
      {
        return $"{nazwaBledu}.\n\n{bladZalacznikow}.";
      }

      return null;
    }

    #region - Obsługa okna -

    /// <summary>
    /// Focus goes to the insurer box only after the base load has run.
    /// </summary>
    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      ActiveControl = ubezpieczycielComboBoxEdit;
    }

    /// <summary>
    /// The handler is removed before the presenter is disposed and set to null. After that,
    /// PrzyciskOKAktywny and the handler's ?. calls see no presenter and give false.
    /// </summary>
    protected override void ZwolnijZasoby()
    {
      PropertyChanged -= FormDodajEdytujPojazdUbezpieczenie_PropertyChanged;

      if (prezenter != null)
      {
        prezenter.Dispose();
        prezenter = null;
      }

      base.ZwolnijZasoby();
    }

    #endregion - Obsługa okna -

    #region - Walidacja danych ubezpieczenia -

    /// <summary>
    /// Sets error icons only. The vehicle, person and attachment checks exist only in
    /// SprawdzeniePoprawnosciUbezpieczenia.
    /// </summary>
    protected override void SprawdzPoprawnoscDanychWKontrolkach()
    {
      base.SprawdzPoprawnoscDanychWKontrolkach();

      // A value that is whitespace only, or is not a string, counts as missing.
      errorProvider.SetError(
        ubezpieczycielComboBoxEdit,
        t("Podaj nazwę firmy ubezpieczeniowej"),
        string.IsNullOrWhiteSpace(ubezpieczycielComboBoxEdit.EditValue as string) ? ErrorType.Critical : ErrorType.None);

      errorProvider.SetError(
        textEditPrzebieg,
        t("Przebieg nie może być mniejszy od zera"),
        Przebieg != null &&
          Przebieg < 0 ?
        ErrorType.Critical :
        ErrorType.None);

      // With the reminder unchecked, the end-date icon is cleared explicitly, so an earlier error
      // does not stay visible.
      if (informujGdyUbezpieczenieSieKonczyCheckEdit.Checked)
      {
        errorProvider.SetError(
          dateEditDataDo,
          t("Ustaw datę końcową ważności ubezpieczenia"),
          dateEditDataDo.EditValue == null ?
            ErrorType.Critical :
            ErrorType.None);
      }
      else
      {
        errorProvider.SetError(
          dateEditDataDo,
          t("Ustaw datę końcową ważności ubezpieczenia"),
          ErrorType.None);
      }
    }

    #endregion - Walidacja danych ubezpieczenia -

    #region - Bindingi wartości -

    /// <summary>
    /// Binds controls two ways to this form's own properties and updates on every change. The model
    /// argument is not read here.
    /// </summary>
    public void UstawBindowania(IModel model)
    {
      // DataSourceNullValue = null writes null, not an empty value, to the property when the
      // editor is cleared.
      ubezpieczycielComboBoxEdit.DataBindings.Add(
        nameof(ubezpieczycielComboBoxEdit.EditValue),
        this,
        nameof(Ubezpieczyciel),
        true,
        DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

      informujGdyUbezpieczenieSieKonczyCheckEdit.DataBindings.Add(
        nameof(informujGdyUbezpieczenieSieKonczyCheckEdit.Checked),
        this,
        nameof(InformujGdyKoniec),
        true,
        DataSourceUpdateMode.OnPropertyChanged);

      dateEditDataDo.DataBindings.Add(
        nameof(dateEditDataDo.EditValue),
        this,
        nameof(DataDo),
        true,
        DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

      // The OK button's Enabled state follows PrzyciskOKAktywny, which the PropertyChanged handler
      // keeps in step with the presenter.
      btn_OK.DataBindings.Add(
        nameof(btn_OK.Enabled),
        this,
        nameof(PrzyciskOKAktywny),
        true,
        DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion - Bindingi wartości -

    #region - INotifyPropertyChanged -

    /// <summary>
    /// Event interfejsu INotifyPropertyChanged.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Zmiana właściwości.
    /// </summary>
    private void FormDodajEdytujPojazdUbezpieczenie_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      // Skipping the change of PrzyciskOKAktywny itself stops the loop in which that setter raises
      // the event that would call it again.
      if (e.PropertyName != nameof(PrzyciskOKAktywny))
        PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
    }

    /// <summary>
    /// Raises PropertyChanged for one property name, doing nothing when no handler is attached.
    /// </summary>
    private void onChange(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    #endregion - INotifyPropertyChanged -

    #region - Implementacja interfejsu IOknoDodajEdytujPojazdUbezpieczenieView -

    /// <summary>
    /// Pojazd.
    /// </summary>
    public vPojazd Pojazd { get; set; }

    /// <summary>
    /// Id pojazdu ubezpieczenia.
    /// </summary>
    public int IdPojazd => Pojazd.IdPojazd;

    /// <summary>
    /// Osoby rejestracji ubezpieczenia.
    /// </summary>
    public vOsobaUstawienia Osoba { get; set; }

    /// <summary>
    /// Id osoby.
    /// </summary>
    public int IdOsoba => Osoba?.IdOsoba ?? -1;

    /// <summary>
    /// Przycisk OK aktywny.
    /// </summary>
    public bool PrzyciskOKAktywny
    {
      // The getter always asks the presenter, not the button, and gives false when there is no
      // presenter.
      get { return prezenter?.PrzyciskOKAktywny() ?? false; }
      set
      {
        // The event is raised only on a real change, which also ends the round trip through the OK
        // button binding.
        if (btn_OK.Enabled != value)
        {
          btn_OK.Enabled = value;
          onChange(nameof(PrzyciskOKAktywny));
        }
      }
    }

    /// <summary>
    /// Wyklucz z analiz ubezpieczenie.
    /// </summary>
    public bool WykluczZAnaliz { get; set; }

    /// <summary>
    /// Ubezpieczenie jest planowane.
    /// </summary>
    public bool UbezpieczeniePlanowane { get; set; }

    /// <summary>
    /// Ubezpieczyciel.
    /// </summary>
    public string Ubezpieczyciel
    {
      // A non-string EditValue reads as null.
      get { return ubezpieczycielComboBoxEdit.EditValue as string; }
      set
      {
        ubezpieczycielComboBoxEdit.EditValue = value;
        onChange(nameof(Ubezpieczyciel));
      }
    }

    /// <summary>
    /// Dostępni ubezpieczyciele.
    /// </summary>
    public List<string> DostepniUbezpieczyciele
    {
      // Write-only. The list is rebuilt each time, and null leaves it empty.
      set
      {
        ubezpieczycielComboBoxEdit.Properties.Items.Clear();

        if (value != null)
        {
          ubezpieczycielComboBoxEdit.Properties.Items.AddRange(value);
        }
      }
    }

    /// <summary>
    /// Numer polisy.
    /// </summary>
    public string NumerPolisy
    {
      get { return textEditNrPolisy.EditValue as string; }
      set
      {
        textEditNrPolisy.EditValue = value;
        onChange(nameof(NumerPolisy));
      }
    }

    /// <summary>
    /// Zakres ubezpieczenia wybrany.
    /// </summary>
    public string ZakresUbezpieczenia
    {
      get { return memoEditZakresUbezpieczenia.EditValue as string; }
      set
      {
        memoEditZakresUbezpieczenia.EditValue = value;
        onChange(nameof(ZakresUbezpieczenia));
      }
    }

    /// <summary>
    /// Dostępne zakresy ubezpieczeń.
    /// </summary>
    public List<string> DostepneZakresyUbezpieczen
    {
      set
      {
        // Each string is wrapped in a MiejsceWydatku because the lookup column's FieldName is
        // "Nazwa". Null becomes an empty list.
        var lista = value != null ? value.Select(s => new MiejsceWydatku() { Nazwa = s }).ToList() : new List<MiejsceWydatku>();

        //Przypisanie wartości.
        gridLookUpEditZakresyUbezpieczen.Properties.DataSource = lista;

        //Ukrycie/pokazanie w zależności czy są dane do wyboru.
        gridLookUpEditZakresyUbezpieczen.Visible = lista.Any();
      }
    }

    /// <summary>
    /// Data od.
    /// </summary>
    public DateTime? DataOd
    {
      // Returns only the date part at midnight. The constructor overload that takes a Calendar
      // gives DateTimeKind.Unspecified.
      get
      {
        if (dateEditDataOd.EditValue == null)
          return null;
        else
#pragma warning disable CS0612 // Type or member is obsolete
          //Zerowanie czasu wyciąga czas ale robi się typu UTC i dlatego:
          return new DateTime(dateEditDataOd.DateTime.Year, dateEditDataOd.DateTime.Month, dateEditDataOd.DateTime.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
#pragma warning restore CS0612 // Type or member is obsolete
      }
      set
      {
        dateEditDataOd.EditValue = value;
        onChange(nameof(DataOd));
      }
    }

    /// <summary>
    /// Data do.
    /// </summary>
    public DateTime? DataDo
    {
      // Same date-only reading as DataOd. DataDo is also bound two ways to dateEditDataDo in
      // UstawBindowania.
      get
      {
        if (dateEditDataDo.EditValue == null)
          return null;
        else
#pragma warning disable CS0612 // Type or member is obsolete
          //Zerowanie czasu wyciąga czas ale robi się typu UTC i dlatego:
          return new DateTime(dateEditDataDo.DateTime.Year, dateEditDataDo.DateTime.Month, dateEditDataDo.DateTime.Day, System.Globalization.CultureInfo.InvariantCulture.Calendar);
#pragma warning restore CS0612 // Type or member is obsolete
      }
      set
      {
        dateEditDataDo.EditValue = value;
        onChange(nameof(DataDo));
      }
    }

    /// <summary>
    /// Data dodania.
    /// </summary>
    public DateTime DataDodania { get; set; }

    /// <summary>
    /// Komentarze.
    /// </summary>
    public string Komentarz
    {
      // Unlike most setters, this one raises no PropertyChanged, so setting a comment does not
      // recompute the OK state.
      get { return textEditKomentarz.EditValue as string; }
      set
      {
        textEditKomentarz.EditValue = value;
      }
    }

    /// <summary>
    /// Dostępne komentarze.
    /// </summary>
    public List<string> DostepneKomentarze
    {
      set
      {
        textEditKomentarz.Properties.Items.Clear();

        if (value != null)
        {
          textEditKomentarz.Properties.Items.AddRange(value);
        }
      }
    }

    /// <summary>
    /// Jednostka przebiegu.
    /// </summary>
    public string JednostkaPrzebiegu
    {
      // Write-only. Null falls back to "km".
      set => labelControlJednostkaPrzebiegu.Text = value ?? "km";
    }

    /// <summary>
    /// Przebieg na ubezpieczeniu .
    /// </summary>
    public decimal? Przebieg
    {
      // Null unless EditValue parses as a decimal in the current culture.
      get
      {
        return textEditPrzebieg.EditValue != null &&
          decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out decimal wartosc) ?
          wartosc : (decimal?)null;
      }
      set
      {
        textEditPrzebieg.EditValue = value;
        onChange(nameof(Przebieg));
      }
    }

    /// <summary>
    /// Wydatek ubezpieczenia.
    /// </summary>
    public vWydatek WybranyWydatek
    {
      // Expects EditValue to hold the vWydatek row itself; any other value reads as null.
      get => wydatkiGridLookUpEdit.EditValue as vWydatek;
      set => wydatkiGridLookUpEdit.EditValue = value;
    }

    /// <summary>
    /// Id wybranego wydatku.
    /// </summary>
    public int? IdWydatek => WybranyWydatek?.IdWydatek;

    /// <summary>
    /// Dostępne wydatki.
    /// </summary>
    public List<vWydatek> DostepneWydatki
    {
      // Returns null if the data source is not a List<vWydatek>.
      get => wydatkiGridLookUpEdit.Properties.DataSource as List<vWydatek>;
      set => wydatkiGridLookUpEdit.Properties.DataSource = value;
    }

    /// <summary>
    /// Informuj gdy ubezpieczenie dobiega końca.
    /// </summary>
    public bool InformujGdyKoniec
    {
      // Bound two ways to the checkbox. Changing it toggles whether an end date is required.
      get => informujGdyUbezpieczenieSieKonczyCheckEdit.Checked;
      set
      {
        informujGdyUbezpieczenieSieKonczyCheckEdit.Checked = value;
        onChange(nameof(InformujGdyKoniec));
      }
    }

    /// <summary>
    /// Załączniki.
    /// </summary>
    public string[] Zalaczniki
    {
      // Passes straight through to the attachments control; the designer starts it with an empty
      // array.
      get => ucZalaczniki.Zalaczniki;
      set => ucZalaczniki.Zalaczniki = value;
    }

    #endregion - Implementacja interfejsu IOknoDodajEdytujPojazdUbezpieczenieView -

    #region - Windows Form -

    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraEditors.LabelControl labelControl8;
    private DevExpress.XtraEditors.DateEdit dateEditDataOd;
    private DevExpress.XtraEditors.ComboBoxEdit textEditKomentarz;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.ComboBoxEdit ubezpieczycielComboBoxEdit;
    private DevExpress.XtraEditors.DateEdit dateEditDataDo;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.TextEdit textEditNrPolisy;
    private DevExpress.XtraEditors.MemoEdit memoEditZakresUbezpieczenia;
    /// <summary>
    /// The small picker beside the scope memo. The DostepneZakresyUbezpieczen setter hides it when
    /// it has no items.
    /// </summary>
    private DevExpress.XtraEditors.GridLookUpEdit gridLookUpEditZakresyUbezpieczen;
    private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnZakresUbezpieczenia;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.TextEdit textEditPrzebieg;
    private DevExpress.XtraEditors.LabelControl labelControlJednostkaPrzebiegu;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    /// <summary>
    /// Expense lookup. Its Delete button and its amount sort are handled in the expense region.
    /// </summary>
    private DevExpress.XtraEditors.GridLookUpEdit wydatkiGridLookUpEdit;
    private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydNaCo;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKwota;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydCzymZaplacono;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKiedy;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumnWydKto;
    /// <summary>
    /// The reminder checkbox. Its CheckedChanged goes to the shared validation handler.
    /// </summary>
    private DevExpress.XtraEditors.CheckEdit informujGdyUbezpieczenieSieKonczyCheckEdit;
    private DevExpress.XtraEditors.LabelControl labelControl9;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageInformacjePodstawowe;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageZalaczniki;
    private BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki ucZalaczniki;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // Releases the designer's components container before the base class disposes the rest.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDodajEdytujPojazdUbezpieczenie));
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
      this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
      this.dateEditDataOd = new DevExpress.XtraEditors.DateEdit();
      this.textEditKomentarz = new DevExpress.XtraEditors.ComboBoxEdit();
      this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
      this.ubezpieczycielComboBoxEdit = new DevExpress.XtraEditors.ComboBoxEdit();
      this.dateEditDataDo = new DevExpress.XtraEditors.DateEdit();
      this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
      this.textEditNrPolisy = new DevExpress.XtraEditors.TextEdit();
      this.memoEditZakresUbezpieczenia = new DevExpress.XtraEditors.MemoEdit();
      this.gridLookUpEditZakresyUbezpieczen = new DevExpress.XtraEditors.GridLookUpEdit();
      this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnZakresUbezpieczenia = new DevExpress.XtraGrid.Columns.GridColumn();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.textEditPrzebieg = new DevExpress.XtraEditors.TextEdit();
      this.labelControlJednostkaPrzebiegu = new DevExpress.XtraEditors.LabelControl();
      this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
      this.wydatkiGridLookUpEdit = new DevExpress.XtraEditors.GridLookUpEdit();
      this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.gridColumnWydNaCo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKwota = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydCzymZaplacono = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKiedy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumnWydKto = new DevExpress.XtraGrid.Columns.GridColumn();
      this.informujGdyUbezpieczenieSieKonczyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
      this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPageInformacjePodstawowe = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPageZalaczniki = new DevExpress.XtraTab.XtraTabPage();
      this.ucZalaczniki = new BeltaNix.FinanseDomowe2.Kontrolki.ucZalaczniki();
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
      this.group_Zawartosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
      this.pan_DolnePrzyciski.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ubezpieczycielComboBoxEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditNrPolisy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditZakresUbezpieczenia.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZakresyUbezpieczen.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPageInformacjePodstawowe.SuspendLayout();
      this.xtraTabPageZalaczniki.SuspendLayout();
      this.SuspendLayout();
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
      this.btn_Cancel.Location = new System.Drawing.Point(246, 10);
      this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
      // 
      // group_Zawartosc
      // 
      this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
      this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
      this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.ubezpieczenie_32x32;
      this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.BeforeText;
      this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
      this.group_Zawartosc.Controls.Add(this.xtraTabControl1);
      this.group_Zawartosc.Size = new System.Drawing.Size(484, 498);
      this.group_Zawartosc.Text = "Nowe ubezpieczenie";
      // 
      // pan_DolnePrzyciski
      // 
      this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 498);
      this.pan_DolnePrzyciski.Size = new System.Drawing.Size(484, 49);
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
      this.btn_OK.Location = new System.Drawing.Point(349, 10);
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
      this.tableLayoutPanel1.Controls.Add(this.labelControl5, 1, 5);
      this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 3);
      this.tableLayoutPanel1.Controls.Add(this.labelControl7, 1, 15);
      this.tableLayoutPanel1.Controls.Add(this.labelControl8, 1, 7);
      this.tableLayoutPanel1.Controls.Add(this.dateEditDataOd, 2, 7);
      this.tableLayoutPanel1.Controls.Add(this.textEditKomentarz, 2, 15);
      this.tableLayoutPanel1.Controls.Add(this.labelControl4, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.ubezpieczycielComboBoxEdit, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.dateEditDataDo, 2, 9);
      this.tableLayoutPanel1.Controls.Add(this.labelControl6, 1, 9);
      this.tableLayoutPanel1.Controls.Add(this.textEditNrPolisy, 2, 3);
      this.tableLayoutPanel1.Controls.Add(this.memoEditZakresUbezpieczenia, 2, 5);
      this.tableLayoutPanel1.Controls.Add(this.gridLookUpEditZakresyUbezpieczen, 4, 5);
      this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 13);
      this.tableLayoutPanel1.Controls.Add(this.textEditPrzebieg, 2, 13);
      this.tableLayoutPanel1.Controls.Add(this.labelControlJednostkaPrzebiegu, 3, 13);
      this.tableLayoutPanel1.Controls.Add(this.labelControl3, 1, 11);
      this.tableLayoutPanel1.Controls.Add(this.wydatkiGridLookUpEdit, 2, 11);
      this.tableLayoutPanel1.Controls.Add(this.informujGdyUbezpieczenieSieKonczyCheckEdit, 1, 17);
      this.tableLayoutPanel1.Controls.Add(this.labelControl9, 1, 18);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 20;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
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
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(474, 422);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // labelControl5
      // 
      this.labelControl5.Appearance.Options.UseTextOptions = true;
      this.labelControl5.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.labelControl5.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControl5.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl5.Location = new System.Drawing.Point(39, 82);
      this.labelControl5.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelControl5.MaximumSize = new System.Drawing.Size(80, 0);
      this.labelControl5.Name = "labelControl5";
      this.labelControl5.Size = new System.Drawing.Size(80, 26);
      this.labelControl5.TabIndex = 4;
      this.labelControl5.Text = "Zakres ubezpieczenia:";
      // 
      // labelControl1
      // 
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl1.Location = new System.Drawing.Point(54, 52);
      this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(65, 13);
      this.labelControl1.TabIndex = 2;
      this.labelControl1.Text = "Numer polisy:";
      // 
      // labelControl7
      // 
      this.labelControl7.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl7.Location = new System.Drawing.Point(64, 323);
      this.labelControl7.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelControl7.Name = "labelControl7";
      this.labelControl7.Size = new System.Drawing.Size(55, 13);
      this.labelControl7.TabIndex = 16;
      this.labelControl7.Text = "Komentarz:";
      // 
      // labelControl8
      // 
      this.labelControl8.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl8.Location = new System.Drawing.Point(67, 199);
      this.labelControl8.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelControl8.Name = "labelControl8";
      this.labelControl8.Size = new System.Drawing.Size(52, 13);
      this.labelControl8.TabIndex = 7;
      this.labelControl8.Text = "Ważne od:";
      // 
      // dateEditDataOd
      // 
      this.dateEditDataOd.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dateEditDataOd.EditValue = null;
      this.dateEditDataOd.Location = new System.Drawing.Point(125, 196);
      this.dateEditDataOd.Name = "dateEditDataOd";
      this.dateEditDataOd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.dateEditDataOd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditDataOd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.dateEditDataOd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEditDataOd.Properties.EditFormat.FormatString = "yyyy-MM-dd";
      this.dateEditDataOd.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEditDataOd.Properties.Mask.EditMask = "yyyy-MM-dd";
      this.dateEditDataOd.Properties.ShowWeekNumbers = true;
      this.dateEditDataOd.Size = new System.Drawing.Size(139, 20);
      this.dateEditDataOd.TabIndex = 8;
      this.dateEditDataOd.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataOd_ButtonClick);
      this.dateEditDataOd.EditValueChanged += new System.EventHandler(this.dateEditDataOd_EditValueChanged);
      // 
      // textEditKomentarz
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.textEditKomentarz, 2);
      this.textEditKomentarz.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textEditKomentarz.Location = new System.Drawing.Point(125, 320);
      this.textEditKomentarz.Name = "textEditKomentarz";
      this.textEditKomentarz.Properties.NullText = "[dodatkowy komentarz]";
      this.textEditKomentarz.Size = new System.Drawing.Size(284, 20);
      this.textEditKomentarz.TabIndex = 17;
      // 
      // labelControl4
      // 
      this.labelControl4.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl4.Location = new System.Drawing.Point(46, 21);
      this.labelControl4.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl4.Name = "labelControl4";
      this.labelControl4.Size = new System.Drawing.Size(73, 13);
      this.labelControl4.TabIndex = 0;
      this.labelControl4.Text = "Ubezpieczyciel:";
      // 
      // ubezpieczycielComboBoxEdit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.ubezpieczycielComboBoxEdit, 2);
      this.ubezpieczycielComboBoxEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ubezpieczycielComboBoxEdit.Location = new System.Drawing.Point(125, 17);
      this.ubezpieczycielComboBoxEdit.Name = "ubezpieczycielComboBoxEdit";
      this.ubezpieczycielComboBoxEdit.Properties.NullText = "[nazwa firmy ubezpieczeniowej]";
      this.ubezpieczycielComboBoxEdit.Size = new System.Drawing.Size(284, 20);
      this.ubezpieczycielComboBoxEdit.TabIndex = 1;
      this.ubezpieczycielComboBoxEdit.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
      // 
      // dateEditDataDo
      // 
      this.dateEditDataDo.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dateEditDataDo.EditValue = null;
      this.dateEditDataDo.Location = new System.Drawing.Point(125, 227);
      this.dateEditDataDo.Name = "dateEditDataDo";
      this.dateEditDataDo.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.dateEditDataDo.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.dateEditDataDo.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
      this.dateEditDataDo.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEditDataDo.Properties.EditFormat.FormatString = "yyyy-MM-dd";
      this.dateEditDataDo.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.dateEditDataDo.Properties.Mask.EditMask = "yyyy-MM-dd";
      this.dateEditDataDo.Properties.ShowWeekNumbers = true;
      this.dateEditDataDo.Size = new System.Drawing.Size(139, 20);
      this.dateEditDataDo.TabIndex = 10;
      this.dateEditDataDo.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dateEditDataOd_ButtonClick);
      this.dateEditDataDo.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
      // 
      // labelControl6
      // 
      this.labelControl6.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl6.Location = new System.Drawing.Point(67, 230);
      this.labelControl6.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelControl6.Name = "labelControl6";
      this.labelControl6.Size = new System.Drawing.Size(52, 13);
      this.labelControl6.TabIndex = 9;
      this.labelControl6.Text = "Ważne do:";
      // 
      // textEditNrPolisy
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.textEditNrPolisy, 2);
      this.textEditNrPolisy.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textEditNrPolisy.Location = new System.Drawing.Point(125, 48);
      this.textEditNrPolisy.Name = "textEditNrPolisy";
      this.textEditNrPolisy.Size = new System.Drawing.Size(284, 20);
      this.textEditNrPolisy.TabIndex = 3;
      // 
      // memoEditZakresUbezpieczenia
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.memoEditZakresUbezpieczenia, 2);
      this.memoEditZakresUbezpieczenia.Dock = System.Windows.Forms.DockStyle.Fill;
      this.memoEditZakresUbezpieczenia.Location = new System.Drawing.Point(125, 79);
      this.memoEditZakresUbezpieczenia.Name = "memoEditZakresUbezpieczenia";
      this.memoEditZakresUbezpieczenia.Size = new System.Drawing.Size(284, 106);
      this.memoEditZakresUbezpieczenia.TabIndex = 5;
      // 
      // gridLookUpEditZakresyUbezpieczen
      // 
      this.gridLookUpEditZakresyUbezpieczen.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.gridLookUpEditZakresyUbezpieczen.Location = new System.Drawing.Point(412, 167);
      this.gridLookUpEditZakresyUbezpieczen.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
      this.gridLookUpEditZakresyUbezpieczen.Name = "gridLookUpEditZakresyUbezpieczen";
      this.gridLookUpEditZakresyUbezpieczen.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.gridLookUpEditZakresyUbezpieczen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.gridLookUpEditZakresyUbezpieczen.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.gridLookUpEditZakresyUbezpieczen.Properties.View = this.gridView1;
      this.gridLookUpEditZakresyUbezpieczen.Size = new System.Drawing.Size(21, 18);
      this.gridLookUpEditZakresyUbezpieczen.TabIndex = 6;
      this.gridLookUpEditZakresyUbezpieczen.EditValueChanged += new System.EventHandler(this.gridLookUpEditZakresyUbezpieczen_EditValueChanged);
      // 
      // gridView1
      // 
      this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnZakresUbezpieczenia});
      this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
      this.gridView1.Name = "gridView1";
      this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.gridView1.OptionsView.RowAutoHeight = true;
      this.gridView1.OptionsView.ShowAutoFilterRow = true;
      this.gridView1.OptionsView.ShowGroupPanel = false;
      // 
      // gridColumnZakresUbezpieczenia
      // 
      this.gridColumnZakresUbezpieczenia.Caption = "Zakres ubezpieczenia";
      this.gridColumnZakresUbezpieczenia.FieldName = "Nazwa";
      this.gridColumnZakresUbezpieczenia.Name = "gridColumnZakresUbezpieczenia";
      this.gridColumnZakresUbezpieczenia.OptionsColumn.AllowEdit = false;
      this.gridColumnZakresUbezpieczenia.OptionsColumn.ReadOnly = true;
      this.gridColumnZakresUbezpieczenia.Visible = true;
      this.gridColumnZakresUbezpieczenia.VisibleIndex = 0;
      // 
      // labelControl2
      // 
      this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl2.Location = new System.Drawing.Point(74, 293);
      this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(45, 13);
      this.labelControl2.TabIndex = 13;
      this.labelControl2.Text = "Przebieg:";
      // 
      // textEditPrzebieg
      // 
      this.textEditPrzebieg.Dock = System.Windows.Forms.DockStyle.Fill;
      this.textEditPrzebieg.Location = new System.Drawing.Point(125, 289);
      this.textEditPrzebieg.Name = "textEditPrzebieg";
      this.textEditPrzebieg.Properties.Appearance.Options.UseTextOptions = true;
      this.textEditPrzebieg.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.textEditPrzebieg.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
      this.textEditPrzebieg.Properties.Mask.UseMaskAsDisplayFormat = true;
      this.textEditPrzebieg.Size = new System.Drawing.Size(139, 20);
      this.textEditPrzebieg.TabIndex = 14;
      this.textEditPrzebieg.EditValueChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
      this.textEditPrzebieg.ParseEditValue += new DevExpress.XtraEditors.Controls.ConvertEditValueEventHandler(this.textEditPrzebieg_ParseEditValue);
      this.textEditPrzebieg.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.textEditPrzebieg_CustomDisplayText);
      this.textEditPrzebieg.Enter += new System.EventHandler(this.textEditPrzebieg_Enter);
      // 
      // labelControlJednostkaPrzebiegu
      // 
      this.labelControlJednostkaPrzebiegu.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelControlJednostkaPrzebiegu.Location = new System.Drawing.Point(270, 293);
      this.labelControlJednostkaPrzebiegu.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControlJednostkaPrzebiegu.MaximumSize = new System.Drawing.Size(100, 0);
      this.labelControlJednostkaPrzebiegu.Name = "labelControlJednostkaPrzebiegu";
      this.labelControlJednostkaPrzebiegu.Size = new System.Drawing.Size(13, 13);
      this.labelControlJednostkaPrzebiegu.TabIndex = 15;
      this.labelControlJednostkaPrzebiegu.Text = "km";
      // 
      // labelControl3
      // 
      this.labelControl3.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl3.Location = new System.Drawing.Point(72, 261);
      this.labelControl3.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
      this.labelControl3.Name = "labelControl3";
      this.labelControl3.Size = new System.Drawing.Size(47, 13);
      this.labelControl3.TabIndex = 11;
      this.labelControl3.Text = "Wydatek:";
      // 
      // wydatkiGridLookUpEdit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.wydatkiGridLookUpEdit, 2);
      this.wydatkiGridLookUpEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.wydatkiGridLookUpEdit.Location = new System.Drawing.Point(125, 258);
      this.wydatkiGridLookUpEdit.Name = "wydatkiGridLookUpEdit";
      this.wydatkiGridLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
      this.wydatkiGridLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.wydatkiGridLookUpEdit.Properties.NullText = "[wydatek powiązany z ubezpieczeniem]";
      this.wydatkiGridLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
      this.wydatkiGridLookUpEdit.Properties.View = this.gridLookUpEdit1View;
      this.wydatkiGridLookUpEdit.Size = new System.Drawing.Size(284, 20);
      this.wydatkiGridLookUpEdit.TabIndex = 12;
      this.wydatkiGridLookUpEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.wydatkiGridLookUpEdit_ButtonClick);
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
      // informujGdyUbezpieczenieSieKonczyCheckEdit
      // 
      this.tableLayoutPanel1.SetColumnSpan(this.informujGdyUbezpieczenieSieKonczyCheckEdit, 3);
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Dock = System.Windows.Forms.DockStyle.Left;
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Location = new System.Drawing.Point(39, 351);
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Name = "informujGdyUbezpieczenieSieKonczyCheckEdit";
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties.AutoWidth = true;
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties.Caption = "Powiadom gdy ubezpieczenie będzie zbliżać się do końca";
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.Size = new System.Drawing.Size(291, 19);
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.TabIndex = 18;
      this.informujGdyUbezpieczenieSieKonczyCheckEdit.CheckedChanged += new System.EventHandler(this.textEditPrzebieg_EditValueChanged);
      // 
      // labelControl9
      // 
      this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.tableLayoutPanel1.SetColumnSpan(this.labelControl9, 3);
      this.labelControl9.Dock = System.Windows.Forms.DockStyle.Left;
      this.labelControl9.Location = new System.Drawing.Point(56, 373);
      this.labelControl9.Margin = new System.Windows.Forms.Padding(20, 0, 3, 8);
      this.labelControl9.Name = "labelControl9";
      this.labelControl9.Size = new System.Drawing.Size(353, 26);
      this.labelControl9.TabIndex = 19;
      this.labelControl9.Text = "Miesiąc przed końcem ważności ubezpieczenia program przypomina komunikatami o zbl" +
    "iżającym się końcu.";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(2, 43);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPageInformacjePodstawowe;
      this.xtraTabControl1.Size = new System.Drawing.Size(480, 453);
      this.xtraTabControl1.TabIndex = 1;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageInformacjePodstawowe,
            this.xtraTabPageZalaczniki});
      // 
      // xtraTabPageInformacjePodstawowe
      // 
      this.xtraTabPageInformacjePodstawowe.Controls.Add(this.tableLayoutPanel1);
      this.xtraTabPageInformacjePodstawowe.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.info_16x16;
      this.xtraTabPageInformacjePodstawowe.Name = "xtraTabPageInformacjePodstawowe";
      this.xtraTabPageInformacjePodstawowe.Size = new System.Drawing.Size(474, 422);
      this.xtraTabPageInformacjePodstawowe.Text = "Informacje podstawowe";
      // 
      // xtraTabPageZalaczniki
      // 
      this.xtraTabPageZalaczniki.Controls.Add(this.ucZalaczniki);
      this.xtraTabPageZalaczniki.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.attach_16x16;
      this.xtraTabPageZalaczniki.Name = "xtraTabPageZalaczniki";
      this.xtraTabPageZalaczniki.Size = new System.Drawing.Size(474, 422);
      this.xtraTabPageZalaczniki.Text = "Załączniki";
      // 
      // ucZalaczniki
      // 
      this.ucZalaczniki.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ucZalaczniki.Location = new System.Drawing.Point(0, 0);
      this.ucZalaczniki.Name = "ucZalaczniki";
      this.ucZalaczniki.Size = new System.Drawing.Size(474, 422);
      this.ucZalaczniki.TabIndex = 5;
      this.ucZalaczniki.Zalaczniki = new string[0];
      // 
      // FormDodajEdytujPojazdUbezpieczenie
      // 
      this.ClientSize = new System.Drawing.Size(484, 547);
      this.MaximizeBox = false;
      this.MinimumSize = new System.Drawing.Size(500, 505);
      this.Name = "FormDodajEdytujPojazdUbezpieczenie";
      this.ShowIcon = false;
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dodaj nowe ubezpieczenie";
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
      this.group_Zawartosc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
      this.pan_DolnePrzyciski.ResumeLayout(false);
      this.pan_DolnePrzyciski.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataOd.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditKomentarz.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ubezpieczycielComboBoxEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dateEditDataDo.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditNrPolisy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.memoEditZakresUbezpieczenia.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEditZakresyUbezpieczen.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPrzebieg.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.wydatkiGridLookUpEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.informujGdyUbezpieczenieSieKonczyCheckEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPageInformacjePodstawowe.ResumeLayout(false);
      this.xtraTabPageZalaczniki.ResumeLayout(false);
      this.ResumeLayout(false);

    }

    #endregion - Windows Form -
  }
}
