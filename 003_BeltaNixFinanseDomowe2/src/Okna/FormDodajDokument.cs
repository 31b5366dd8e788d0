/*
 * A DevExpress dialog that lets the user enter a document's name, attachment file and tags, either
 * when adding a new document or when editing an existing one. The constructor checks its
 * arguments, sets captions for the chosen mode and creates the presenter, passing this form to it
 * as the view. The Nazwa, Zalacznik and Tagi properties read and write the editors directly, and
 * their setters raise PropertyChanged. The form handles its own PropertyChanged to ask the
 * presenter again whether OK may be enabled. SprawdzeniePoprawnoscDokumentu is assigned as the
 * base window's check handler; when it succeeds it may copy the chosen attachment into the
 * configured attachments folder and replace Zalacznik with the copied path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.BazaDanych;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.Wspolne.Extensions;
using DralaVel.Wspolne.OperacjeNaPlikach;


namespace BeltaNix.FinanseDomowe2.Okna
{
  public class FormDodajDokument : BazoweOknoOKCancel, IOknoDodajDokumentView
  {
    private OknoDodajDokumentPrezenter prezenter;
    private OknoDodajDokumentModel model;
    private readonly TrybPracyOkna trybPracy;
    private readonly Uzytkownik _zalogowanyUzytkownik;
    private readonly ZarzadzanieZalacznikami _zarzadzanieZalacznikami;
    /// <summary>
    /// The edited document's attachment path, taken at construction and null when adding. It is
    /// compared with the current Zalacznik to tell whether the attachment changed, and it decides
    /// whether the old file is removed after a new one is copied.
    /// </summary>
    private string zalacznikPrzedEdycja;


    #region Konstruktor

    /// <summary>
    /// Throws NullReferenceException when db, the logged-in user or the related entity is null;
    /// zarzadzanieZalacznikami is stored without a check. InitializeComponent must run first
    /// because ustawKontrolki writes to the designer-created controls.
    /// </summary>
    public FormDodajDokument(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik,
      ZarzadzanieZalacznikami zarzadzanieZalacznikami, Encja encjaPowiazanaZDokumentem,
      Dokument edytowanyDokument = null)
    {
      InitializeComponent();

      if (db == null)
        throw new NullReferenceException("Baza danych");

      if (zalogowanyUzytkownik == null)
        throw new NullReferenceException("Zalogowany użytkownik");

      if (encjaPowiazanaZDokumentem == null)
        throw new NullReferenceException("Encja powiązana z dokumentem");

      this.trybPracy = trybPracy;
      this._zalogowanyUzytkownik = zalogowanyUzytkownik;
      this.zalacznikPrzedEdycja = edytowanyDokument?.Zalacznik;
      this._zarzadzanieZalacznikami = zarzadzanieZalacznikami;

      ustawKontrolki(trybPracy);

      prezenter = new OknoDodajDokumentPrezenter(this, db, zalogowanyUzytkownik, encjaPowiazanaZDokumentem,
        edytowanyDokument);

      PropertyChanged += FormDodajEdytujDokument_PropertyChanged;

      SprawdzenieHandler = SprawdzeniePoprawnoscDokumentu;
    }

    #endregion

    #region Metody prywatne

    /// <summary>
    /// Sets mode-specific captions through t() and throws NotSupportedException for any mode other
    /// than adding or editing. It then translates the labels and placeholders and takes the
    /// editors' maximum lengths from Program.Ustawienia.
    /// </summary>
    private void ustawKontrolki(TrybPracyOkna trybPracy)
    {
      switch (trybPracy)
      {
        case TrybPracyOkna.Dodawanie:
        {
          Text = t("Dodaj nowy dokument");
          group_Zawartosc.Text = t("Nowy dokument");
          btn_OK.Text = t("Dodaj");
          break;
        }

        case TrybPracyOkna.Edycja:
        {
          Text = t("Edycja dokumentu");
          group_Zawartosc.Text = t("Zmiana dokumentu");
          btn_OK.Text = t("Zapisz");

          break;
        }

        default:
          throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
      }

      labelControl2.Text = $"{t("Nazwa")}:";
      labelControl11.Text = $"{t("Załącznik")}:";
      labelControl1.Text = $"{t("Znaczniki")}:";

      btneZalacznik.Properties.NullText = $"[{t("Kliknij w przycisk Przeglądaj, aby wskazać plik")}]";
      btneZalacznik.Properties.Buttons[0].Caption = t("Przeglądaj");

      tagiTokenEdit.Properties.NullText = $"[{t("podaj słowa kluczowe rozdzielając je przecinkami")}]";
      tagiTokenEdit.Properties.ValidationRules = TokenEditValidationRules.AllowDuplicates
                                                 |
                                                 TokenEditValidationRules.AllowValidTokens
                                                 |
                                                 TokenEditValidationRules.IgnoreLeadingWhiteSpace;

      mruEditNazwa.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
      btneZalacznik.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
    }

    #endregion

    #region Zdarzenia

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Gives the name editor the initial focus once the form has loaded.
      ActiveControl = mruEditNazwa;
    }

    /// <summary>
    /// Button index 0 is the Browse button and index 1 is the Delete button, following the order
    /// they are added in InitializeComponent. Browsing is refused with an error box when the
    /// attachments folder fails validation. Otherwise the dialog opens in the folder remembered in
    /// the user's settings, or the Desktop when none is set, and the folder of the chosen file is
    /// stored back for next time.
    /// </summary>
    private void btneZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Index == 0)
      {
        var blad = walidujFolderZapisuZalacznikow();
        if (!string.IsNullOrWhiteSpace(blad))
        {
          XtraMessageBox.Show(blad, t("BŁĄD !!!"), MessageBoxButtons.OK, MessageBoxIcon.Error);
          return;
        }

        using (var ofd = new OpenFileDialog())
        {
          ofd.InitialDirectory = string.IsNullOrWhiteSpace(_zalogowanyUzytkownik?.UstawieniaProgramu
            ?.FolderWskazywaniaZalacznikow)
            ? Environment.GetFolderPath(Environment.SpecialFolder.Desktop)
            : _zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow;

          if (ofd.ShowDialog(this) == DialogResult.OK)
          {
            Zalacznik = ofd.FileName;
            _zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow =
              Path.GetDirectoryName(ofd.FileName);
          }
        }
      }
      else if (e.Button.Index == 1)
      {
        // Clears the editor directly; the editor's EditValueChanged handler then re-runs the
        // control checks.
        btneZalacznik.EditValue = null;
      }
    }

    /// <summary>
    /// When the value names an existing file, shows the display name built by
    /// ZarzadzanieZalacznikami instead of the full path; otherwise the editor keeps its default
    /// text.
    /// </summary>
    private void btneZalacznik_CustomDisplayText(object sender,
      DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
    {
      if (e.Value != null)
      {
        var plik = e.Value as string;

        if (Plik.SprawdzCzyIstnieje(plik))
          e.DisplayText = ZarzadzanieZalacznikami.PobierzNazwePlikuZalacznikaDoWyswietlenia(plik);
      }
    }

    /// <summary>
    /// Wired to EditValueChanged of both the name editor and the attachment editor, so a change to
    /// either refreshes the error markers.
    /// </summary>
    private void mruEditNazwa_EditValueChanged(object sender, EventArgs e)
    {
      SprawdzPoprawnoscDanychWKontrolkach();
    }

    /// <summary>
    /// Blank descriptions and the placeholder text (invariant culture, case-insensitive) are left
    /// as the editor decided. Any other token is rejected when its description already appears in
    /// GetTokenList. List.Contains is case-sensitive: with "prąd" present, "prąd" is rejected but
    /// "Prąd" is accepted.
    /// </summary>
    private void tagiTokenEdit_ValidateToken(object sender, TokenEditValidateTokenEventArgs e)
    {
      var tokens = (TokenEdit) sender;

      if (!string.IsNullOrWhiteSpace(e.Description))
      {
        if (e.Description.CompareToUseInvariantCulture(tokens.Properties.NullText, true) != 0)
        {
          var lista = new List<string>();

          for (var n = 0; n < tokens.GetTokenList().Count; n++)
            lista.Add(tokens.GetTokenList()[n].Description);

          e.IsValid = !lista.Contains(e.Description);
        }
      }
    }

    /// <summary>
    /// Returns null on success or a message prefixed by the current mode. A blank name fails first.
    /// For a non-blank attachment, the folder must validate and the file must exist. For example,
    /// when adding with C:\Pobrane\f.pdf, which lies outside the attachments folder, the target is
    /// that folder combined with GenerujNazwePlikuZalacznika(path). An existing target is sent to
    /// the recycle bin only if the user answers Yes. The file is then copied with overwrite, and
    /// the copied path becomes Zalacznik.
    /// </summary>
    private string SprawdzeniePoprawnoscDokumentu()
    {
      string prefixKomunikatu;

      switch (trybPracy)
      {
        case TrybPracyOkna.Dodawanie:
        {
          prefixKomunikatu = t("Błąd podczas dodawania nowego dokumentu");
          break;
        }

        case TrybPracyOkna.Edycja:
        {
          prefixKomunikatu = t("Błąd podczas edycji dokumentu");
          break;
        }

        default:
          throw new NotSupportedException($"Nieznany tryb pracy {trybPracy}");
      }

      if (string.IsNullOrWhiteSpace(Nazwa))
        return $"{prefixKomunikatu}.\n\n{t("Nazwa dokumentu nie jest podana")}.";


      if (!string.IsNullOrWhiteSpace(Zalacznik))
      {
        var blad = walidujFolderZapisuZalacznikow();
        if (string.IsNullOrWhiteSpace(blad))
        {
          if (File.Exists(Zalacznik))
          {
            // No copy is made when the file already lies under the attachments folder
            // (case-insensitive prefix), or when it equals the pre-edit attachment
            // (case-insensitive comparison); both cases return null.
            if (!Zalacznik.StartsWithInvariantCultureIgnoreCase(Program.Ustawienia.SciezkaDoFolderuZalacznikow)
                &&
                string.Compare(zalacznikPrzedEdycja, Zalacznik, true) != 0)
            {
              var sciezkaPelnaPrzeniesionegoPlikuZalacznika =
                Path.Combine(Program.Ustawienia.SciezkaDoFolderuZalacznikow,
                  ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(Zalacznik));

              if (File.Exists(sciezkaPelnaPrzeniesionegoPlikuZalacznika))
              {
                if (XtraMessageBox.Show(
                      $"{t("W folderze załączników istnieje już plik o takiej samej nazwie jak wskazany załącznik")}.\n\n{t("Czy chcesz go zastąpić ?")}",
                      t("Uwaga"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                  try
                  {
                    Plik.UsunDoKosza(sciezkaPelnaPrzeniesionegoPlikuZalacznika, false);
                  }
                  catch (Exception ex)
                  {
                    return $"{prefixKomunikatu}.\n\n{ex.Message}.";
                  }
                }
                else
                {
                  return
                    $"{prefixKomunikatu}.\n\n{t("W folderze załączników istnieje już plik o takiej samej nazwie jak wskazany załącznik")}.";
                }
              }

              try
              {
                // A false result from Kopiuj gives the generic copy-failure message. An exception
                // returns its bare message without the mode prefix.
                if (Plik.Kopiuj(Zalacznik, sciezkaPelnaPrzeniesionegoPlikuZalacznika, true))
                {
                  //Usuwanie pliku załącznika przed edycją
                  if (Plik.SprawdzCzyIstnieje(zalacznikPrzedEdycja))
                  {
                    // Failing to delete the old attachment is only logged to the event journal, so
                    // the save still succeeds with the new copy.
                    try
                    {
                      _zarzadzanieZalacznikami.UsunPlikZalacznika(prezenter.DokumentDoEdycji);
                    }
                    catch (Exception ex1)
                    {
                      Program.Ustawienia.DziennikZdarzen.DodajBlad(ex1.Message, ex1);
                    }
                  }

                  // Going through the setter raises the Zalacznik change, so bound consumers see
                  // the copied path rather than the user's original file.
                  Zalacznik = sciezkaPelnaPrzeniesionegoPlikuZalacznika;
                  return null;
                }

                return
                  $"{prefixKomunikatu}.\n\n{t("Wystąpił nieoczekiwany błąd podczas próby skopiowania wskazanego pliku załącznika do folderu z załącznikami")}.";
              }
              catch (Exception ex)
              {
                return ex.Message;
              }
            }
            else
              return null;
          }

          // Reached when the attachments folder is valid but the chosen file does not exist.
          return $"{prefixKomunikatu}.\n\n{t("Wskazany załącznik nie istnieje")}.";
        }

        // Reached when the attachments folder fails validation; its error is appended to the
        // prefix.
        return $"{prefixKomunikatu}.\n\n{blad}";
      }
      else
      {
        //usunięto załącznik
        if (!string.IsNullOrEmpty(zalacznikPrzedEdycja))
        {
          if (string.IsNullOrEmpty(Zalacznik))
          {
            Plik.SprawdzCzyIstnieje(zalacznikPrzedEdycja);
          }

          return null;
        }
        else if (string.IsNullOrWhiteSpace(Zalacznik))
          return $"{prefixKomunikatu}.\n\n{t("Załącznik nie został wskazany")}.";
        else
          return null;
      }
    }

    /// <summary>
    /// Marks the name as critical when it is blank. Marks the attachment as critical whenever
    /// Plik.SprawdzCzyIstnieje does not confirm the file, which includes an empty attachment.
    /// </summary>
    protected override void SprawdzPoprawnoscDanychWKontrolkach()
    {
      base.SprawdzPoprawnoscDanychWKontrolkach();

      errorProvider.SetError(mruEditNazwa, t("Podaj nazwę dokumentu"),
        string.IsNullOrWhiteSpace(mruEditNazwa.EditValue as string) ? ErrorType.Critical : ErrorType.None);

      errorProvider.SetError(btneZalacznik, t("Wskazany załącznik nie istnieje"),
        Plik.SprawdzCzyIstnieje(btneZalacznik.EditValue as string) ? ErrorType.None : ErrorType.Critical);
    }

    /// <summary>
    /// Unsubscribes the self-handler before disposing the presenter, so later property changes do
    /// not reach a released presenter. Base cleanup runs last.
    /// </summary>
    protected override void ZwolnijZasoby()
    {
      PropertyChanged -= FormDodajEdytujDokument_PropertyChanged;

      if (prezenter != null)
      {
        prezenter.Dispose();
        prezenter = null;
      }

      model = null;
      base.ZwolnijZasoby();
    }

    #endregion

    #region Implementacja IOknoDodajDokumentView

    #region Bindowanie

    /// <summary>
    /// Binds the three editors two-way to this form's own properties, with OnPropertyChanged
    /// updates. DataSourceNullValue null means a cleared editor writes null rather than an empty
    /// value. The OK button's Enabled is bound to PrzyciskOKAktywny. The model is kept only if it
    /// is an OknoDodajDokumentModel; otherwise the field becomes null.
    /// </summary>
    public void UstawBindowania(IModel model)
    {
      this.model = model as OknoDodajDokumentModel;

      mruEditNazwa.DataBindings.Add("EditValue", this, "Nazwa", true, DataSourceUpdateMode.OnPropertyChanged)
        .DataSourceNullValue = null;
      btneZalacznik.DataBindings.Add("EditValue", this, "Zalacznik", true, DataSourceUpdateMode.OnPropertyChanged)
        .DataSourceNullValue = null;
      tagiTokenEdit.DataBindings.Add("EditValue", this, "Tagi", true, DataSourceUpdateMode.OnPropertyChanged)
        .DataSourceNullValue = null;

      btn_OK.DataBindings.Add("Enabled", this, "PrzyciskOKAktywny", true, DataSourceUpdateMode.OnPropertyChanged);
    }

    #endregion

    #region Pola, zdarzenia i metody interfejsu INotifyPropertyChanged

    public event PropertyChangedEventHandler PropertyChanged;

    private void onChange(string propertyName)
    {
      if (PropertyChanged != null)
      {
        PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// The PrzyciskOKAktywny change is excluded because its setter raises that same notification;
    /// without the check, each update would trigger another recomputation.
    /// </summary>
    private void FormDodajEdytujDokument_PropertyChanged(object sender, PropertyChangedEventArgs e)
    {
      if (e.PropertyName != nameof(PrzyciskOKAktywny))
        PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
    }

    #endregion

    #region IOknoEncjaView

    public DateTime DataDodania { get; set; }

    public Encja Encja { get; set; }

    /// <summary>
    /// The getter always asks the presenter and gives false when there is none. The setter notifies
    /// only when the button state actually changes.
    /// </summary>
    public bool PrzyciskOKAktywny
    {
      get => prezenter?.PrzyciskOKAktywny() ?? false;

      set
      {
        if (btn_OK.Enabled != value)
        {
          btn_OK.Enabled = value;
          onChange("PrzyciskOKAktywny");
        }
      }
    }

    #endregion

    /// <summary>
    /// Write-only: replaces the name editor's suggestion list, leaving it empty for null.
    /// </summary>
    public List<string> DostepneNazwy
    {
      set
      {
        mruEditNazwa.Properties.Items.Clear();

        if (value != null)
          mruEditNazwa.Properties.Items.AddRange(value);
      }
    }

    public string Nazwa
    {
      get => mruEditNazwa.EditValue as string;

      set
      {
        mruEditNazwa.EditValue = value;
        onChange("Nazwa");
      }
    }

    public string Zalacznik
    {
      get => btneZalacznik.EditValue as string;

      set
      {
        btneZalacznik.EditValue = value;
        onChange("Zalacznik");
      }
    }

    /// <summary>
    /// The setter trims, removes duplicates and keeps at most 50 tags. For example, [" a", "a",
    /// "b"] becomes the tokens a and b.
    /// </summary>
    public List<string> DostepneTagi
    {
      get => prezenter?.Tagi();

      set
      {
        tagiTokenEdit.Properties.Tokens.Clear();

        if (value != null)
        {
          value.Select(w => w.Trim()).Distinct().Take(50).ToList()
            .ForEach(w => tagiTokenEdit.Properties.Tokens.Add(new TokenEditToken(w, w)));
        }
      }
    }

    /// <summary>
    /// Normalises the comma-separated editor value. For example, "a, b,,a " splits into "a", " b",
    /// "a ", which are trimmed and deduplicated and then joined as "a, b". The getter gives null
    /// when no tags remain.
    /// </summary>
    public string Tagi
    {
      get
      {
        var wynik = (tagiTokenEdit.EditValue != null ? tagiTokenEdit.EditValue.ToString() : string.Empty)
          .Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
          .Select(w => w.Trim()).Distinct().ToArray();

        return wynik.Length == 0 ? null : string.Join(", ", wynik);
      }

      set
      {
        // Applies the same normalisation, but joins with "," and no space and leaves the editor
        // null when there are no tags.
        var wynik = (value ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
          .Select(w => w.Trim()).Distinct().ToArray();

        tagiTokenEdit.EditValue = wynik.Length > 0 ? string.Join(",", wynik) : null;
      }
    }

    #endregion

    #region Kod wygenerowany przez projektanta

    /// <summary> 
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary> 
    /// Czyszczenie wszystkich używanych zasobów.
    /// </summary>
    /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer container only when disposing is true, then hands over to the base
      // class.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Kod generowany przez Projektanta składników

    /// <summary> 
    /// Metoda wymagana do obsługi projektanta - nie należy modyfikować 
    /// jej zawartości w edytorze kodu.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources =
        new System.ComponentModel.ComponentResourceManager(typeof(FormDodajDokument));
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 =
        new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 =
        new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 =
        new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 =
        new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 =
        new DevExpress.Utils.SerializableAppearanceObject();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
      this.mruEditNazwa = new DralaVel.Kontrolki.MyMRUEdit();
      this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
      this.btneZalacznik = new DevExpress.XtraEditors.ButtonEdit();
      this.tagiTokenEdit = new DevExpress.XtraEditors.TokenEdit();
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).BeginInit();
      this.group_Zawartosc.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).BeginInit();
      this.pan_DolnePrzyciski.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mruEditNazwa.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tagiTokenEdit.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // btn_Cancel
      // 
      this.btn_Cancel.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageOptions.Image")));
      this.btn_Cancel.Location = new System.Drawing.Point(461, 10);
      this.btn_Cancel.Size = new System.Drawing.Size(85, 29);
      // 
      // group_Zawartosc
      // 
      this.group_Zawartosc.AppearanceCaption.FontSizeDelta = 2;
      this.group_Zawartosc.AppearanceCaption.FontStyleDelta = System.Drawing.FontStyle.Bold;
      this.group_Zawartosc.AppearanceCaption.Options.UseFont = true;
      this.group_Zawartosc.CaptionImageOptions.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.dokumentyPusta_32x32;
      this.group_Zawartosc.CaptionImageOptions.Location = DevExpress.Utils.GroupElementLocation.AfterText;
      this.group_Zawartosc.CaptionImageOptions.Padding = new System.Windows.Forms.Padding(2);
      this.group_Zawartosc.Controls.Add(this.tableLayoutPanel1);
      this.group_Zawartosc.Size = new System.Drawing.Size(699, 190);
      this.group_Zawartosc.Text = "Nowy dokument";
      // 
      // pan_DolnePrzyciski
      // 
      this.pan_DolnePrzyciski.Location = new System.Drawing.Point(0, 190);
      this.pan_DolnePrzyciski.Size = new System.Drawing.Size(699, 49);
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
      this.btn_OK.Location = new System.Drawing.Point(564, 10);
      this.btn_OK.Size = new System.Drawing.Size(85, 29);
      // 
      // tableLayoutPanel1
      // 
      this.tableLayoutPanel1.ColumnCount = 4;
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
      this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
      this.tableLayoutPanel1.Controls.Add(this.labelControl2, 1, 1);
      this.tableLayoutPanel1.Controls.Add(this.mruEditNazwa, 2, 1);
      this.tableLayoutPanel1.Controls.Add(this.labelControl11, 1, 2);
      this.tableLayoutPanel1.Controls.Add(this.btneZalacznik, 2, 2);
      this.tableLayoutPanel1.Controls.Add(this.tagiTokenEdit, 2, 3);
      this.tableLayoutPanel1.Controls.Add(this.labelControl1, 1, 3);
      this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tableLayoutPanel1.Location = new System.Drawing.Point(2, 43);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      this.tableLayoutPanel1.RowCount = 5;
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
      this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
      this.tableLayoutPanel1.Size = new System.Drawing.Size(695, 145);
      this.tableLayoutPanel1.TabIndex = 0;
      // 
      // labelControl2
      // 
      this.labelControl2.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl2.Location = new System.Drawing.Point(79, 32);
      this.labelControl2.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl2.Name = "labelControl2";
      this.labelControl2.Size = new System.Drawing.Size(36, 13);
      this.labelControl2.TabIndex = 0;
      this.labelControl2.Text = "Nazwa:";
      // 
      // mruEditNazwa
      // 
      this.mruEditNazwa.Dock = System.Windows.Forms.DockStyle.Fill;
      this.mruEditNazwa.Location = new System.Drawing.Point(121, 28);
      this.mruEditNazwa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
      this.mruEditNazwa.Name = "mruEditNazwa";
      this.mruEditNazwa.Size = new System.Drawing.Size(506, 20);
      this.mruEditNazwa.TabIndex = 1;
      this.mruEditNazwa.EditValueChanged += new System.EventHandler(this.mruEditNazwa_EditValueChanged);
      // 
      // labelControl11
      // 
      this.labelControl11.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl11.Location = new System.Drawing.Point(67, 63);
      this.labelControl11.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl11.Name = "labelControl11";
      this.labelControl11.Size = new System.Drawing.Size(48, 13);
      this.labelControl11.TabIndex = 2;
      this.labelControl11.Text = "Załącznik:";
      // 
      // btneZalacznik
      // 
      this.btneZalacznik.Dock = System.Windows.Forms.DockStyle.Fill;
      this.btneZalacznik.Location = new System.Drawing.Point(121, 59);
      this.btneZalacznik.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
      this.btneZalacznik.Name = "btneZalacznik";
      editorButtonImageOptions1.Image = global::BeltaNix.FinanseDomowe2.Properties.Resources.select_file_16x16;
      editorButtonImageOptions1.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.btneZalacznik.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Przeglądaj", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
      this.btneZalacznik.Properties.NullText = "[Kliknij w przycisk Przeglądaj, aby wskazać plik]";
      this.btneZalacznik.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      this.btneZalacznik.Size = new System.Drawing.Size(506, 22);
      this.btneZalacznik.TabIndex = 3;
      this.btneZalacznik.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.btneZalacznik_ButtonClick);
      this.btneZalacznik.EditValueChanged += new System.EventHandler(this.mruEditNazwa_EditValueChanged);
      this.btneZalacznik.CustomDisplayText += new DevExpress.XtraEditors.Controls.CustomDisplayTextEventHandler(this.btneZalacznik_CustomDisplayText);
      // 
      // tagiTokenEdit
      // 
      this.tagiTokenEdit.Dock = System.Windows.Forms.DockStyle.Fill;
      this.tagiTokenEdit.Location = new System.Drawing.Point(121, 92);
      this.tagiTokenEdit.Margin = new System.Windows.Forms.Padding(3, 3, 3, 8);
      this.tagiTokenEdit.Name = "tagiTokenEdit";
      this.tagiTokenEdit.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
      this.tagiTokenEdit.Properties.NullText = "[podaj słowa kluczowe rozdzielając je przecinkami]";
      this.tagiTokenEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.TokenEditPopupFilterMode.Contains;
      this.tagiTokenEdit.Properties.Separators.AddRange(new string[] {
            ","});
      this.tagiTokenEdit.Size = new System.Drawing.Size(506, 20);
      this.tagiTokenEdit.TabIndex = 5;
      this.tagiTokenEdit.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.tagiTokenEdit_ValidateToken);
      // 
      // labelControl1
      // 
      this.labelControl1.Dock = System.Windows.Forms.DockStyle.Right;
      this.labelControl1.Location = new System.Drawing.Point(68, 96);
      this.labelControl1.Margin = new System.Windows.Forms.Padding(3, 7, 3, 3);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(47, 13);
      this.labelControl1.TabIndex = 4;
      this.labelControl1.Text = "Znaczniki:";
      // 
      // FormDodajDokument
      // 
      this.ClientSize = new System.Drawing.Size(699, 239);
      this.MinimumSize = new System.Drawing.Size(470, 250);
      this.Name = "FormDodajDokument";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Dodaj nowy dokument";
      ((System.ComponentModel.ISupportInitialize)(this.group_Zawartosc)).EndInit();
      this.group_Zawartosc.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pan_DolnePrzyciski)).EndInit();
      this.pan_DolnePrzyciski.ResumeLayout(false);
      this.pan_DolnePrzyciski.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
      this.tableLayoutPanel1.ResumeLayout(false);
      this.tableLayoutPanel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.mruEditNazwa.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.btneZalacznik.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tagiTokenEdit.Properties)).EndInit();
      this.ResumeLayout(false);
    }

    #endregion

    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DralaVel.Kontrolki.MyMRUEdit mruEditNazwa;
    private LabelControl labelControl2;
    /// <summary>
    /// The order of this editor's two buttons, Browse and then Delete, fixes the indices tested in
    /// btneZalacznik_ButtonClick.
    /// </summary>
    private ButtonEdit btneZalacznik;
    private LabelControl labelControl11;
    private TokenEdit tagiTokenEdit;
    private LabelControl labelControl1;

    #endregion
  }
}
