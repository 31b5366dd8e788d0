/*
 * Backs the income add/edit dialog: each view property reads or writes an editor control's value
 * directly, and several setters raise PropertyChanged so that bindings and the window's own
 * handler react. UstawBindowania links the controls to those properties once the model arrives,
 * and UstawKontrolki then fills them from an existing record by mapping its ids onto objects from
 * the available lists. SprawdzPoprawnoscDanychWKontrolkach marks individual controls with error
 * icons. SprawdzeniePoprawnoscPrzychodu builds one error message, and as a side effect copies the
 * attachment into the attachments folder and removes the previous file. ZwolnijZasoby detaches the
 * handler and disposes the presenter before the base cleanup.
 */
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Models;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView
    {
        #region Eventy związane z kontrolkami
        /// <summary>
        /// Places layoutDropDownButton 7 px below the caption top and needs a caption of s = 2*7 +
        /// button height. With a 22 px button, s = 36; for a 30 px caption, x = (int)(6/2.0)+1 = 4,
        /// so top and bottom padding each grow by 4. The handler runs on every caption draw, but
        /// once the caption reaches s the branch no longer runs. Height can only be changed while
        /// the group is docked Top, because a Fill-docked control takes its height from its
        /// container, so the group is docked back to Fill afterwards.
        /// </summary>
        void group_Zawartosc_CustomDrawCaption(object sender, GroupCaptionCustomDrawEventArgs e)
        {
            //Ustaw pozycję kontrolek wewnątrz nagłówka grupy
            layoutDropDownButton.Top = 7;
            var s = (layoutDropDownButton.Top * 2) + layoutDropDownButton.Height;
            if (e.CaptionBounds.Height < s)
            {
                //Ustaw wysokośc nagłówka grupy tak, aby zmieścić w nim kontrolki
                var x = (int)((s - e.CaptionBounds.Height) / 2.0) + 1;
                group_Zawartosc.CaptionImageOptions.Padding = new Padding(group_Zawartosc.CaptionImageOptions.Padding.Left,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Top + x,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Right,
                                                                          group_Zawartosc.CaptionImageOptions.Padding.Bottom + x);

                group_Zawartosc.Dock = DockStyle.Top;
                group_Zawartosc.AutoSize = false;
                group_Zawartosc.Height += 10;
                group_Zawartosc.Dock = DockStyle.Fill;
            }
        }

        /// <summary>
        /// Only Ctrl+V is handled here. Other keys pass through to the editor unchanged.
        /// </summary>
        void dateEditData_KeyDown(object sender, KeyEventArgs e)
        {
            //obsługa skrótów klawiaturowych
            if (e.KeyData == (Keys.V | Keys.Control))
            {
                //wklej datę ze schowka
                var d = Clipboard.GetText().ToNullableDate();
                // If the clipboard text does not parse as a date, the editor keeps its current
                // value. The sender is assumed to be a DateEdit.
                if (d.HasValue) (sender as DateEdit).EditValue = d;
            }
        }
        #endregion Eventy związane z kontrolkami

        #region Metody prywatne
        /// <summary>
        /// Returns null when the data is valid, otherwise the message "header.\n\ndetail.". Each
        /// failing check overwrites temp, so only the last failing one is reported. If both Waluta
        /// and KategoriaPrzychodow are null, the category message wins, and the category-permission
        /// check at the end overrides any attachment error.
        /// </summary>
        string SprawdzeniePoprawnoscPrzychodu()
        {//Metoda sprawdza poprawnosć wprowadzonych danych.
            string średnik;
            // The header depends on the window mode, and any other mode throws
            // NotSupportedException before anything is checked.
            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    średnik = t("Błąd podczas dodawania nowego przychodu");
                    break;

                case TrybPracyOkna.Edycja:
                    średnik = t("Błąd podczas edycji przychodu");
                    break;

                case TrybPracyOkna.WykonajZlecenieStale:
                    średnik = t("Błąd podczas wykonywania zlecenia stałego przychodów");
                    break;

                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {_trybPracy}");
            }
            string temp = null;
            if (Oszczednosc == null) temp = t("Oszczędność nie jest wybrana");
            if (Waluta == null) temp = t("Waluta nie jest wybrana");
            if (KategoriaPrzychodow == null) temp = t("Kategoria przychodów nie jest wybrana");

            if (Zalacznik != null)
            {
                // walidujFolderZapisuZalacznikow signals a problem with the attachments folder by
                // returning a non-blank message, and that message becomes the reported error.
                var b = walidujFolderZapisuZalacznikow();
                if (string.IsNullOrWhiteSpace(b))
                {
                    if (File.Exists(Zalacznik))
                    {
                        // The file is copied only when it lies outside the attachments folder
                        // (case-insensitive prefix test) and differs, ignoring case, from the
                        // attachment the record had before editing. A file already in the folder
                        // is used as it is.
                        if (!Zalacznik.StartsWithInvariantCultureIgnoreCase(Program.Ustawienia.SciezkaDoFolderuZalacznikow) &&
                            string.Compare(zalacznikPrzedEdycja, Zalacznik, true) != 0)
                        {
                            var nowPath = Path.Combine(Program.Ustawienia.SciezkaDoFolderuZalacznikow,
                                                       ZarzadzanieZalacznikami.GenerujNazwePlikuZalacznika(Zalacznik));
                            bool moznaKopiowac = true;
                            // If the generated name is already taken, the user decides. Yes
                            // removes the existing file via Plik.UsunDoKosza, and if that throws,
                            // its message becomes the error and copying is skipped. No reports a
                            // name clash.
                            if (File.Exists(nowPath))
                            {
                                if (XtraMessageBox.Show(this,
                                                      $"{t("W folderze załączników istnieje już plik o takiej samej nazwie jak wskazany załącznik")}.\n\n{t("Czy chcesz go zastąpić ?")}",
                                                      t("Uwaga"), MessageBoxButtons.YesNo,
                                                      MessageBoxIcon.Warning) == DialogResult.Yes)
                                    try { Plik.UsunDoKosza(nowPath, false); }
                                    catch (Exception h) { temp = h.Message; moznaKopiowac = false; }
                                else
                                {
                                    temp = t("W folderze załączników istnieje już plik o takiej samej nazwie jak wskazany załącznik");
                                    moznaKopiowac = false;
                                }
                            }
                            if (moznaKopiowac)
                            try
                            {
                                // Plik.Kopiuj overwrites the target and reports success as a bool.
                                // Only after a successful copy is the edited record's previous
                                // file removed and Zalacznik repointed, so the presenter receives
                                // the path inside the folder.
                                if (Plik.Kopiuj(Zalacznik, nowPath, true))
                                {
                                    {
                                        if (Plik.SprawdzCzyIstnieje(zalacznikPrzedEdycja))
                                            try
                                            {
                                                // Removes the file of the record being edited. A
                                                // failure here is only logged and does not block
                                                // saving.
                                                _zarzadzanieZalacznikami.UsunPlikZalacznika(prezenter.WybranyPrzychodDoEdycji);
                                            }
                                            catch (Exception d)
                                            {
                                                Program.Ustawienia.DziennikZdarzen.DodajBlad(d.Message, d);
                                            }
                                    }

                                    Zalacznik = nowPath;
                                }
                                else temp = t("Wystąpił nieoczekiwany błąd podczas próby skopiowania wskazanego pliku załącznika do folderu z załącznikami");
                            }
                            catch (Exception j) { temp = j.Message; }
                        }
                    }
                    else temp = t("Wskazany załącznik nie istnieje");
                }
                else temp = b;
            }
            else
            {
                //Załącznik nie jest wskazany, ale był wcześniej. Idzie o to, by załączniki nie zalegly w folderze załączników
                if (!string.IsNullOrEmpty(zalacznikPrzedEdycja) && string.IsNullOrEmpty(Zalacznik) && Plik.SprawdzCzyIstnieje(zalacznikPrzedEdycja))
                    try
                    {
                        // Reached when no attachment is set. If the record had one before editing
                        // and that file still exists, the file is removed from the folder, and any
                        // exception is logged instead of reported.
                        _zarzadzanieZalacznikami.UsunPlikZalacznika(prezenter.WybranyPrzychodDoEdycji);
                    }
                    catch (Exception e)
                    {
                        Program.Ustawienia.DziennikZdarzen.DodajBlad(e.Message, e);
                    }
            }
            // A category that cannot take payments is always rejected. A non-null
            // IdTakiejSamejGrupy selects the category wording, otherwise the subcategory wording
            // is used.
            if (KategoriaPrzychodow != null && !KategoriaPrzychodow.MoznaDodacPlatnosc)
                temp = KategoriaPrzychodow.IdTakiejSamejGrupy != null
                        ? $"{t("Nie można dodać przychodu z wybraną kategorią.")}\n\n{t("Aby móc dodawać przychody z wybraną kategorią, przejdź do edycji kategorii i załącz jej możliwość dodawania płatności.")}"
                        : $"{t("Nie można dodać przychodu z wybraną podkategorią.")}\n\n{t("Aby móc dodawać przychody z wybraną podkategorią, przejdź do edycji podkategorii i załącz jej możliwość dodawania płatności.")}";
            // TrimEnd followed by "." makes the detail end with exactly one period, whether or not
            // the source text already had one.
            if (!string.IsNullOrEmpty(temp)) return $"{średnik}.\n\n{temp.TrimEnd('.')}.";
            return null;
        }
        #endregion Metody prywatne

        /// <summary>
        /// Runs after the base checks and sets one error state per control. Where a second SetError
        /// follows for the same control (empty category, savings or people list), it replaces the
        /// "select" message with the "none exist" one.
        /// </summary>
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            base.SprawdzPoprawnoscDanychWKontrolkach();
            errorProvider.SetError(treeListLookUpEditKategorie, t("Wybierz kategorię przychodów"),
                                   treeListLookUpEditKategorie.EditValue == null ? ErrorType.Critical : ErrorType.None);
            if (DrzewoKategoriiPrzychodow == null || DrzewoKategoriiPrzychodow.Count == 0)
                errorProvider.SetError(treeListLookUpEditKategorie, t("Brak kategorii przychodów. Dodaj kategorię."), ErrorType.Critical);

            errorProvider.SetError(lookUpEditOszczednosc, t("Wybierz oszczędność"),
                                   lookUpEditOszczednosc.EditValue == null ? ErrorType.Critical : ErrorType.None);
            if (DostepneOszczednosci == null || DostepneOszczednosci.Count == 0)
                errorProvider.SetError(lookUpEditOszczednosc, t("Brak oszczędności. Dodaj nową oszczędność."),
                                       ErrorType.Critical);

            errorProvider.SetError(lookUpEditWaluty, t("Wybierz walutę"),
                                   lookUpEditWaluty.EditValue == null ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(dateEditData, t("Ustaw datę"),
                                   dateEditData.EditValue == null ? ErrorType.Critical : ErrorType.None);
            errorProvider.SetError(lookUpEditOsoba, t("Wybierz osobę"),
                                   lookUpEditOsoba.EditValue == null ? ErrorType.Critical : ErrorType.None);
            if (DostepneOsobyWGrupie == null || DostepneOsobyWGrupie.Count == 0)
                errorProvider.SetError(lookUpEditOsoba, t("Brak osób. Dodaj nową osobę."), ErrorType.Critical);

            // A set attachment path is flagged when the file is not found, and a cleared path
            // clears the error.
            if (btneZalacznik.EditValue != null) errorProvider.SetError(btneZalacznik, t("Wskazany załącznik nie istnieje"), Plik.SprawdzCzyIstnieje(btneZalacznik.EditValue as string) ? ErrorType.None : ErrorType.Critical);
            else errorProvider.SetError(btneZalacznik, string.Empty, ErrorType.None);

            // Only a warning, raised when the amount shown in the currency's culture rounds
            // differently from the typed value. With no currency selected, a null culture is
            // passed.
            if (CultureInfoHelper.KwotyTakieSame(Kwota, Waluta?.CultureInfo)) errorProvider.SetError(calcEditKwota, string.Empty, ErrorType.None);
            else errorProvider.SetError(calcEditKwota, t("Kwota wyświetlana i wpisana są różne - różnica wynika z zaokrąglenia"), ErrorType.Warning);
        }

        /// <summary>
        /// The handler is detached before the presenter is disposed, so a property change during
        /// teardown does not reach the handler.
        /// </summary>
        protected override void ZwolnijZasoby()
        {
            PropertyChanged -= FormDodajEdytujPrzychod_PropertyChanged;
            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }
            model = null;
            base.ZwolnijZasoby();
        }

        /// <summary>
        /// A null record leaves the controls untouched. Ids are resolved with FirstOrDefault
        /// against the available lists, so an id missing from a list leaves that selection null.
        /// While the PropertyChanged handler is attached, setting Oszczednosc right after Waluta
        /// replaces the currency with the savings' own currency.
        /// </summary>
        public void UstawKontrolki(vPrzychod przychod)
        {
            if (przychod != null)
            {
                Kwota = przychod.Kwota;
                Waluta = DostepneWaluty.FirstOrDefault(w => w.IdWaluta == przychod.IdWaluta);
                Oszczednosc = DostepneOszczednosci.FirstOrDefault(w => w.IdOszczednosc == przychod.IdOszczednosc);
                KategoriaPrzychodow = DrzewoKategoriiPrzychodow.FirstOrDefault(w => w.IdKategoriaPrzychodow == przychod.IdKategoriaPrzychodow);
                DataDodania = przychod.DataDodania;
                Komentarz = przychod.Komentarz;
                Osoba = DostepneOsobyWGrupie.FirstOrDefault(w => w.IdOsoba == przychod.IdOsoba);
                // The place is looked up only when the record has one, and stays null otherwise.
                MiejscePrzychodu = przychod.IdMiejscePrzychodu.HasValue ? (DostepneMiejscaPrzychodow.FirstOrDefault(w => w.IdMiejscePrzychodu == przychod.IdMiejscePrzychodu.Value)) : null;
                Zalacznik = przychod.Zalacznik;
                NumerTransakcji = przychod.NumerTransakcji;
                WykluczZAnaliz = przychod.WykluczZAnaliz;
                AktualizujAutomatycznieOszczednosc = przychod.AktualizujAutomatycznieOszczednosc;
                Tagi = przychod.Tagi;
                KolumnaString1 = przychod.KolumnaString1;
                KolumnaString2 = przychod.KolumnaString2;
                KolumnaString3 = przychod.KolumnaString3;
                KolumnaString4 = przychod.KolumnaString4;
                KolumnaString5 = przychod.KolumnaString5;
                KolumnaString6 = przychod.KolumnaString6;
                KolumnaString7 = przychod.KolumnaString7;
                KolumnaString8 = przychod.KolumnaString8;
                KolumnaFloat1 = przychod.KolumnaFloat1;
                KolumnaFloat2 = przychod.KolumnaFloat2;
                KolumnaFloat3 = przychod.KolumnaFloat3;
                KolumnaFloat4 = przychod.KolumnaFloat4;
                KolumnaFloat5 = przychod.KolumnaFloat5;
                KolumnaFloat6 = przychod.KolumnaFloat6;
                KolumnaFloat7 = przychod.KolumnaFloat7;
                KolumnaFloat8 = przychod.KolumnaFloat8;
                NieruchomosciPowiazaneZPrzychodem = przychod.NieruchomosciPowiazaneZPrzychodem;
                ParagonyPowiazaneZPrzychodem = przychod.ParagonyPowiazaneZPrzychodem;
                OsobyPowiazaneZPrzychodem = przychod.OsobyPowiazaneZPrzychodem;
                PojazdyPowiazaneZPrzychodem = przychod.PojazdyPowiazaneZPrzychodem;
            }
        }

        /// <summary>
        /// A selected savings shows its available funds and forces the currency to match it.
        /// Clearing the savings clears the currency and sets the label to a single space. The
        /// amount editor is repainted after every change, whatever the property.
        /// </summary>
        void FormDodajEdytujPrzychod_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Oszczednosc))
            {
                if (Oszczednosc != null)
                {
                    labelStanOszczednosci.Text = $"{t("Dostępne środki")}: {Oszczednosc.DostepneSrodkiWyswietlane}";
                    lookUpEditWaluty.EditValue = DostepneWaluty?.FirstOrDefault(w => w.IdWaluta == Oszczednosc.IdWaluta);
                }
                else
                {
                    labelStanOszczednosci.Text = @" ";
                    lookUpEditWaluty.EditValue = null;
                }
            }
            calcEditKwota.Refresh();
        }

        /// <summary>
        /// A model of any other type leaves this.model null. Each binding is two-way with
        /// OnPropertyChanged, so edits reach the properties at once. WinForms rejects a second
        /// binding to the same control property, so this must run only once. DostepneOsobyWGrupie
        /// must already be loaded, because it is read here.
        /// </summary>
        public void UstawBindowania(IModel model)
        {
            this.model = model as OknoDodajPrzychodModel;

            calcEditKwota.DataBindings.Add(nameof(calcEditKwota.Value), this, nameof(Kwota), true, DataSourceUpdateMode.OnPropertyChanged);
            treeListLookUpEditKategorie.DataBindings.Add(nameof(treeListLookUpEditKategorie.EditValue), this, nameof(KategoriaPrzychodow), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            lookUpEditWaluty.DataBindings.Add(nameof(lookUpEditWaluty.EditValue), this, nameof(Waluta), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            lookUpEditOszczednosc.DataBindings.Add(nameof(lookUpEditOszczednosc.EditValue), this, nameof(Oszczednosc), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            gridLookUpEditMiejscaPrzychodu.DataBindings.Add(nameof(gridLookUpEditMiejscaPrzychodu.EditValue), this, nameof(MiejscePrzychodu), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // When the person editor is cleared, the logged-in user's entry is written back
            // instead of null.
            lookUpEditOsoba.DataBindings.Add(nameof(lookUpEditOsoba.EditValue), this, nameof(Osoba), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue =
                    DostepneOsobyWGrupie.FirstOrDefault(f => f.IdOsoba == _zalogowanyUzytkownik.IdOsoba);
            // DateTime.Now is evaluated once, when the binding is created, and is used later
            // whenever the date editor is empty.
            dateEditData.DataBindings.Add(nameof(dateEditData.DateTime), this, nameof(DataDodania), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = DateTime.Now;
            // The OK button and its drop-down share one enabled state. They only show it: a dialog shown over this
            // window (a new place) disables the window meanwhile, which must not be written back as PrzyciskOKAktywny.
            btn_OK.DataBindings.Add(nameof(btn_OK.Enabled), this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.Never);
            OKDropDownButton.DataBindings.Add(nameof(OKDropDownButton.Enabled), this, nameof(PrzyciskOKAktywny), true, DataSourceUpdateMode.Never);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Does nothing when no one is subscribed.
        /// </summary>
        void onChange(string propertyName)
        {
            if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// There are no backing fields, so each value lives only in its editor. The setter writes
        /// the editor first and then notifies listeners.
        /// </summary>
        public KategoriaPrzychodow KategoriaPrzychodow
        {
            get => treeListLookUpEditKategorie.EditValue as KategoriaPrzychodow;
            set
            {
                treeListLookUpEditKategorie.EditValue = value;
                onChange(nameof(KategoriaPrzychodow));
            }
        }

        /// <summary>
        /// Yields -1 when no category is selected. The other Id properties below follow the same
        /// rule, except IdOsoba.
        /// </summary>
        public int IdKategoriaPrzychodow => KategoriaPrzychodow?.IdKategoriaPrzychodow ?? -1;

        public vOszczednosc Oszczednosc
        {
            get => lookUpEditOszczednosc.EditValue as vOszczednosc;
            set
            {
                lookUpEditOszczednosc.EditValue = value;
                onChange(nameof(Oszczednosc));
            }
        }

        public int IdOszczednosc => Oszczednosc?.IdOszczednosc ?? -1;

        public Waluta Waluta
        {
            get => lookUpEditWaluty.EditValue as Waluta;
            set
            {
                lookUpEditWaluty.EditValue = value;
                onChange(nameof(Waluta));
            }
        }

        public int IdWaluta => Waluta?.IdWaluta ?? -1;

        public MiejscePrzychodu MiejscePrzychodu
        {
            get => gridLookUpEditMiejscaPrzychodu.EditValue as MiejscePrzychodu;
            // Unlike the neighbouring setters, this one raises no PropertyChanged.
            set => gridLookUpEditMiejscaPrzychodu.EditValue = value;
        }

        public int IdMiejscePrzychodu => MiejscePrzychodu?.IdMiejscePrzychodu ?? -1;
            
        /// <summary>
        /// The getter reads the parsed Value, while the setter writes EditValue and then notifies
        /// listeners.
        /// </summary>
        public decimal Kwota
        {
            get => calcEditKwota.Value;
            set
            {
                calcEditKwota.EditValue = value;
                onChange(nameof(Kwota));
            }
        }

        public string NumerTransakcji
        {
            get => textEditNumerTransakcji.EditValue as string;
            set => textEditNumerTransakcji.EditValue = value;
        }

        /// <summary>
        /// Takes the day from dateEditData and the hour, minute and second from timeEditGodzina,
        /// dropping milliseconds: a time of 14:05:30.250 becomes 14:05:30. The setter writes the
        /// full value to both editors.
        /// </summary>
        public DateTime DataDodania
        {
            get => new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day,
                                    timeEditGodzina.Time.Hour, timeEditGodzina.Time.Minute, timeEditGodzina.Time.Second, CultureInfo.InvariantCulture.Calendar);
            set
            {
                dateEditData.DateTime = value;
                timeEditGodzina.Time = value;
                onChange(nameof(DataDodania));
            }
        }

        public string Komentarz
        {
            get => comboBoxEditKomentarz.EditValue as string;
            set => comboBoxEditKomentarz.EditValue = value;
        }

        public vOsobaUstawienia Osoba
        {
            get => lookUpEditOsoba.EditValue as vOsobaUstawienia;
            set
            {
                lookUpEditOsoba.EditValue = value;
                onChange(nameof(Osoba));
            }
        }

        /// <summary>
        /// When no person is selected, falls back to the logged-in user rather than -1.
        /// </summary>
        public int IdOsoba => Osoba?.IdOsoba ?? _zalogowanyUzytkownik.IdOsoba;

        /// <summary>
        /// Ścieżka do pliku załącznika. Może mieć wartosc równą null, w takim przypadku użytkownik nie załączył żadnego pliku.
        /// </summary>
        public string Zalacznik
        {
            get => btneZalacznik.EditValue as string;
            set => btneZalacznik.EditValue = value;
        }

        /// <summary>
        /// Always false in this window.
        /// </summary>
        public bool ZlecenieStale => false;

        public bool WykluczZAnaliz
        {
            get => toggleSwitchWykluczZAnaliz.IsOn;
            set => toggleSwitchWykluczZAnaliz.IsOn = value;
        }

        public bool AktualizujAutomatycznieOszczednosc
        {
            get => checkEditAktualizujOszczednosci.Checked;
            set => checkEditAktualizujOszczednosci.Checked = value;
        }
    }
}
