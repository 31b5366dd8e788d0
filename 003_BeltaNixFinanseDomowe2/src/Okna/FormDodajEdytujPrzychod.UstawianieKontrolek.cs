/*
 * Configures every control of the add/edit income window when it opens. A switch on the window
 * mode runs first and sets the window title, the group caption, the confirm-button captions and
 * which button Enter triggers. An unknown mode throws before any other control is touched. The
 * method then sets labels, lookup columns and bound field names, and calls
 * odczytajNazwyWlasciwosciUzytkownika with the grid's column names. It caps input lengths with
 * limits from Program.Ustawienia and, last of all, resizes the window to fit the current font
 * size.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Windows.Forms;
    using DevExpress.Data.Filtering;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.Utils.Serializing;
    using DevExpress.Utils.Serializing.Helpers;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Converter;
    using DevExpress.XtraLayout.Utils;
    using DralaVel.BazaDanych;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.MVP.Presenters;
    using DralaVel.FinanseDomowe2.MVP.Views;

    /// <summary>
    /// Okno do dodawania i edycji przychodu.
    /// </summary>
    public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView
    {
        #region "Metody prywatne"

        /// <summary>
        /// Metoda ustawia kontrolki UI.
        /// </summary>
        /// <param name="trybPracy">Tryb pracy okna</param>
        /// <param name="kolumnyGridaPrzychody">Nazwy właściwości użytkownika</param>
        private void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaPrzychody)
        {
            #region "Ustawienia okna"

            // The mode decides which confirm control the user sees: only Dodawanie keeps
            // OKDropDownButton, while the other two modes hide it and show the plain btn_OK
            // instead. Each branch also points AcceptButton at whichever control stays visible, so
            // Enter confirms the window.
            switch (trybPracy)
            {
                // In adding mode the drop-down button stays visible, and its two menu items get
                // the "Dodaj" and "Dodaj i nowy" captions.
                case TrybPracyOkna.Dodawanie:
                    {
                        // Ustawienie tytułu okna
                        Text = this.t("Dodaj nowy przychód");
                        this.group_Zawartosc.Text = this.t("Nowy przychód");

                        // Tytuł przycisków zamknięcia okna
                        this.zamknijBarCheckItem.Caption = this.t("Dodaj");

                        // The second menu item's caption marks the variant that also leads on to a
                        // new entry; its click handler is not in this method.
                        this.zamknijIDodajBarCheckItem.Caption = this.t("Dodaj i nowy");

                        // Akceptowanie okna kluczem Enter
                        AcceptButton = this.OKDropDownButton;

                        // Enter is wired to the drop-down button itself, not to either of its menu
                        // items.
                        break;
                    }

                // Edit mode sets the menu item captions to the "Zapisz" wording, but it also hides
                // the drop-down and confirms through btn_OK instead.
                case TrybPracyOkna.Edycja:
                    {
                        this.Text = this.t("Edytuj przychód");
                        this.group_Zawartosc.Text = this.t("Zmień przychód");

                        // Tytuł przycisków zamknięcia okna
                        this.zamknijBarCheckItem.Caption = this.t("Zapisz");

                        // These captions are only visible if OKDropDownButton is shown again
                        // later; in this branch it is hidden a few lines below.
                        this.zamknijIDodajBarCheckItem.Caption = this.t("Zapisz i nowy");

                        // Ustawienie widoczności kontrolki
                        this.OKDropDownButton.Visible = false;
                        // btn_OK gets both its visibility and its text here, so in edit mode the
                        // button reads "Zapisz".
                        this.btn_OK.Visible = true;
                        this.btn_OK.Text = this.t("Zapisz");

                        // Akceptowanie okna kluczem Enter
                        AcceptButton = this.btn_OK;

                        break;
                    }

                // Standing-order mode shows btn_OK but sets neither its text nor the menu
                // captions, so those keep whatever values the designer gave them.
                case TrybPracyOkna.WykonajZlecenieStale:
                    {
                        // Ustawienie tytułu okna
                        Text = this.t("Wykonaj zlecenie stałe");
                        this.group_Zawartosc.Text = this.t("Wykonaj zlecenie stałe przychodów");

                        // Ustawienie widoczności kontrolki
                        this.OKDropDownButton.Visible = false;

                        this.btn_OK.Visible = true;

                        // Akceptowanie okna kluczem Enter
                        this.AcceptButton = this.btn_OK;

                        break;
                    }

                // Any other enum value ends the method here. The captions, lookups and length
                // limits below stay at their designer defaults, and the exception reaches the
                // caller.
                default:
                    {
                        throw new NotSupportedException("Nieznany tryb pracy");
                    }
            }

            #endregion

            #region "Tytuły"

            // Kontekstowe menu dodawania
            this.dodajKatBarButtonItem.Caption = this.t("Dodaj kategorię");
            // Captions for the context menu used to add a new category or subcategory from inside
            // the window.
            this.dodajPodKatBarButtonItem.Caption = this.t("Dodaj podkategorię");

            // Przyciski układu okna
            this.layoutDropDownButton.Text = this.t("Ustawienia okna");
            // The window-layout drop-down holds four items: save, load, reset and swap the layout.
            this.zapiszLayoutBarButtonItem.Caption = this.t("Zapisz");
            this.odczytajLayoutBarButtonItem.Caption = this.t("Odczytaj");
            this.resetujLayoutBarButtonItem.Caption = this.t("Resetuj");
            this.zmienLayoutBarButtonItem.Caption = this.t("Zamień");

            // Zakładki okna
            this.tabbedControlGroup.Text = this.t("Zakładki");
            // Each layout group gets the same string as its Text and its CustomizationFormText, so
            // the tab name and its entry in the layout customization list match.
            this.tabbedControlGroup.CustomizationFormText = this.t("Zakładki");

            // Informacje podstawowe
            this.infoPodstawoweLayoutControlGroup.Text = this.t("Informacje podstawowe");
            this.infoPodstawoweLayoutControlGroup.CustomizationFormText = this.t("Informacje podstawowe");

            // Informacje dodatkowe
            this.infoDodatkoweLayoutControlGroup.Text = this.t("Informacje dodatkowe");
            this.infoDodatkoweLayoutControlGroup.CustomizationFormText = this.t("Informacje dodatkowe");

            // Właściwości użytkownika
            this.infoUzytkownikaLayoutControlGroup.Text = this.t("Właściwości użytkownika");
            this.infoUzytkownikaLayoutControlGroup.CustomizationFormText = this.t("Właściwości użytkownika");

            // Powiązania
            this.powiazaniaLayoutControlGroup.Text = this.t("Powiązania");
            this.powiazaniaLayoutControlGroup.CustomizationFormText = this.t("Powiązania");

            // Ustawienia okna
            this.ustawieniaLayoutControlGroup.Text = this.t("Ustawienia");
            this.ustawieniaLayoutControlGroup.CustomizationFormText = this.t("Ustawienia");

            // Ukryj możliwość modyfikowania parametrów okna
            this.ustawieniaLayoutControlGroup.ShowInCustomizationForm = false;
            // This chained assignment first sets AllowDrop to Disable, then copies that value into
            // AllowDrag. Together with the lines around it, this stops the user from dragging,
            // hiding or removing the settings group in layout customization.
            this.ustawieniaLayoutControlGroup.OptionsCustomization.AllowDrag = this.ustawieniaLayoutControlGroup.OptionsCustomization.AllowDrop = DevExpress.XtraLayout.ItemDragDropMode.Disable;
            this.ustawieniaLayoutControlGroup.AllowHide = false;
            // Visibility Always keeps the settings tab present whatever layout the user saves or
            // loads.
            this.ustawieniaLayoutControlGroup.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

            // Zakładka Ustawienia
            this.simpleLabelItem1.Text = this.t("Konfiguracja dodawania przychodu");
            this.checkEditUstawAutomatycznieGodzine.Text = this.t("Dodając przychód ustaw automatycznie aktualną godzinę");
            this.layoutControlItemUstawAktualnaGodzine.Text = this.t("Dodając przychód ustaw automatycznie aktualną godzinę");
            this.layoutControlItemUstawAktualnaGodzine.CustomizationFormText = this.t("Dodając przychód ustaw automatycznie aktualną godzinę");
            // Form labels get a trailing colon appended after the t result, while the
            // customization entry omits it. For example, the form shows "Domyślna kategoria:" but
            // the customization list shows "Domyślna kategoria".
            this.layoutControlItem34.Text = $"{this.t("Domyślna kategoria")}:";
            this.layoutControlItem34.CustomizationFormText = this.t("Domyślna kategoria");
            this.layoutControlItem33.Text = $"{this.t("Domyślna oszczędność")}:";
            this.layoutControlItem33.CustomizationFormText = this.t("Domyślna oszczędność");
            this.layoutControlItemZapiszBtn.Text = this.t("Zapisz");
            this.layoutControlItemZapiszBtn.CustomizationFormText = this.t("Zapisz");
            this.simpleButtonZapiszUstawienia.Text = this.t("Zapisz");

            // Zakładka Informacje podstawowe            
            this.layoutControlItem1.Text = $"{this.t("Kwota przychodu")}:";
            // An interpolated string holding only the t result adds no characters, so this
            // customization text equals the label text minus the colon.
            this.layoutControlItem1.CustomizationFormText = $"{this.t("Kwota przychodu")}";
            this.layoutControlItem2.Text = $"{this.t("Waluta")}:";
            this.layoutControlItem2.CustomizationFormText = $"{this.t("Waluta")}";
            this.layoutControlItem3.Text = $"{this.t("Tytuł przychodu")}:";
            this.layoutControlItem3.CustomizationFormText = $"{this.t("Tytuł przychodu")}";
            this.layoutControlItem4.Text = $"{this.t("Wpłacono na")}:";
            this.layoutControlItem4.CustomizationFormText = $"{this.t("Wpłacono na")}";
            this.layoutControlItem5.Text = $"{this.t("Stan oszczędności")}:";
            this.layoutControlItem5.CustomizationFormText = $"{this.t("Stan oszczędności")}";
            this.layoutControlItem6.Text = $"{this.t("Data")}:";
            this.layoutControlItem6.CustomizationFormText = $"{this.t("Data")}";
            this.layoutControlItem7.Text = $"{this.t("Godzina")}:";
            this.layoutControlItem7.CustomizationFormText = $"{this.t("Godzina")}";

            // Zakładka Informacje dodatkowe
            this.layoutControlItem8.Text = $"{this.t("Komentarz")}:";
            this.layoutControlItem8.CustomizationFormText = $"{this.t("Komentarz")}";
            this.layoutControlItem9.Text = $"{this.t("Osoba")}:";
            this.layoutControlItem9.CustomizationFormText = $"{this.t("Osoba")}";
            this.layoutControlItem10.Text = $"{this.t("Znaczniki")}:";
            this.layoutControlItem10.CustomizationFormText = $"{this.t("Znaczniki")}";
            this.layoutControlItem11.Text = $"{this.t("Miejsce przychodu")}:";
            this.layoutControlItem11.CustomizationFormText = $"{this.t("Miejsce przychodu")}";
            this.layoutControlItem12.Text = $"{this.t("Załącznik")}:";
            this.layoutControlItem12.CustomizationFormText = $"{this.t("Załącznik")}";
            this.layoutControlItem13.Text = $"{this.t("Numer transakcji")}:";
            this.layoutControlItem13.CustomizationFormText = $"{this.t("Numer transakcji")}";
            this.layoutControlItem14.Text = $"{this.t("Wyklucz z analiz")}:";
            this.layoutControlItem14.CustomizationFormText = $"{this.t("Wyklucz z analiz")}";
            this.layoutControlItem15.Text = $"{this.t("Aktualizuj oszczędmość")}:";
            this.layoutControlItem15.CustomizationFormText = $"{this.t("Aktualizuj oszczędmość")}";

            // Ustaw nazwę dla atrybutów użytkownika
            odczytajNazwyWlasciwosciUzytkownika(kolumnyGridaPrzychody);

            // Zakładka Powiązania
            this.layoutControlItemNieruchomosci.Text = $"{this.t("Nieruchomości")}:";
            // The three labels on the Powiązania tab follow the same rule: a colon on the form
            // label, none in the customization entry.
            this.layoutControlItemNieruchomosci.CustomizationFormText = $"{this.t("Nieruchomości")}";

            this.layoutControlItemOsobyDoPlatnosci.Text = $"{this.t("Osoby")}:";
            this.layoutControlItemOsobyDoPlatnosci.CustomizationFormText = $"{this.t("Osoby")}";

            this.layoutControlItemPojazdy.Text = $"{this.t("Pojazd")}:";
            this.layoutControlItemPojazdy.CustomizationFormText = $"{this.t("Pojazd")}";

            #endregion

            #region "Zakładka Informacje podstawowe"

            // Waluty
            this.lookUpEditWaluty.Properties.NullText = $"[{this.t("wybierz walutę")}]";

            // Clearing the columns first means the lookup shows exactly these three, whatever the
            // designer defined, and repeated calls do not duplicate them.
            this.lookUpEditWaluty.Properties.Columns.Clear();
            // The field names "Skrot", "Nazwa" and "Symbol" must match property names on the
            // objects bound to this editor, or the columns stay empty.
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Skrot", this.t("Waluta")));
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Nazwa")));
            this.lookUpEditWaluty.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Symbol", this.t("Symbol")));

            // Once a currency is picked, the edit box shows its Skrot value while the drop-down
            // list shows all three columns.
            this.lookUpEditWaluty.Properties.DisplayMember = "Skrot";

            // KategoriaPrzychodu
            this.treeListLookUpEditKategorie.Properties.NullText = $"[{this.t("wybierz kategorię przychodów")}]";
            // The tree is built from flat rows: a row whose DrzewoIdParent equals another row's
            // DrzewoId is shown as that row's child.
            this.treeListLookUpEditKategorie.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            this.treeListLookUpEditKategorie.Properties.TreeList.KeyFieldName = "DrzewoId";
            this.treeListLookUpEditKategorie.Properties.DisplayMember = "Skrot";

            this.treeListColumnKategoriaPrzychodowIkona.Caption = this.t("Ikona");
            this.treeListColumnKategoriaPrzychodowNazwa.Caption = this.t("Nazwa");
            this.treeListColumnKategoriaPrzychodowSkrot.Caption = this.t("Skrót");

            // KategoriaPrzychoduDomyslana
            this.treeListLookUpEditDomyslnaKategoria.Properties.NullText = $"[{this.t("wybierz kategorię przychodów")}]";
            // The default-category editor on the settings tab gets the same tree setup as the main
            // category editor, so both show the same hierarchy and the same display field.
            this.treeListLookUpEditDomyslnaKategoria.Properties.TreeList.ParentFieldName = "DrzewoIdParent";
            this.treeListLookUpEditDomyslnaKategoria.Properties.TreeList.KeyFieldName = "DrzewoId";
            this.treeListLookUpEditDomyslnaKategoria.Properties.DisplayMember = "Skrot";

            // Column captions repeat those of the main category tree.
            this.treeListColumnDomyslnaKategoriaPrzychodowIkona.Caption = this.t("Ikona");
            this.treeListColumnDomyslnaKategoriaPrzychodowNazwa.Caption = this.t("Nazwa");
            this.treeListColumnDomyslnaKategoriaPrzychodowSkrot.Caption = this.t("Skrót");

            // Oszczędności
            this.lookUpEditOszczednosc.Properties.NullText = $"[{this.t("wybierz oszczędność")}]";

            // The column list is cleared and rebuilt, as for the currency lookup.
            this.lookUpEditOszczednosc.Properties.Columns.Clear();
            this.lookUpEditOszczednosc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Oszczędności")));
            // The second column is right-aligned (Far), and sorting on it is turned off. The list
            // can still be sorted by the name column.
            this.lookUpEditOszczednosc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DostepneSrodkiWyswietlane", this.t("Dostępne środki")) { AllowSort = DefaultBoolean.False, Alignment = DevExpress.Utils.HorzAlignment.Far });

            this.lookUpEditOszczednosc.Properties.DisplayMember = "Nazwa";

            // Oszczędności
            this.lookUpEditDomyslnaOszczednosc.Properties.NullText = $"[{this.t("wybierz oszczędność")}]";

            // The default-savings editor on the settings tab mirrors the savings lookup above:
            // same columns, alignment, sorting rule and display field.
            this.lookUpEditDomyslnaOszczednosc.Properties.Columns.Clear();
            this.lookUpEditDomyslnaOszczednosc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Oszczędności")));
            this.lookUpEditDomyslnaOszczednosc.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DostepneSrodkiWyswietlane", this.t("Dostępne środki")) { AllowSort = DefaultBoolean.False, Alignment = DevExpress.Utils.HorzAlignment.Far });

            this.lookUpEditDomyslnaOszczednosc.Properties.DisplayMember = "Nazwa";

            #endregion

            #region "Zakładka Informacje dodatkowe"

            // Komentarz dodatkowy
            this.comboBoxEditKomentarz.Properties.NullText = $@"[{this.t("dodatkowy komentarz")}]";

            // Miejsce przychodu
            this.gridColumnMiejscePrzychoduNazwa.Caption = this.t("Miejsca przychodów");
            this.gridLookUpEditMiejscaPrzychodu.Properties.NullText = $"[{this.t("wybierz miejsce przychodu")}]";
            // After a place is chosen, the edit box shows that row's Filtr field, not the Nazwa
            // column that the grid lists.
            this.gridLookUpEditMiejscaPrzychodu.Properties.DisplayMember = "Filtr";

            // Załącznik
            this.btneZalacznik.Properties.NullText = $"[{this.t("Kliknij w przycisk Przeglądaj, aby wskazać plik")}]";
            // Buttons[0] assumes the button edit already has at least one button from the
            // designer; with none, this index access throws.
            this.btneZalacznik.Properties.Buttons[0].Caption = this.t("Przeglądaj");

            // Numer transakcji
            this.textEditNumerTransakcji.Properties.NullText = $"[{this.t("dodatkowy numer transakcji")}]";

            // Osoba
            this.lookUpEditOsoba.Properties.NullText = $"[{this.t("wybierz osobę")}]";

            // The person lookup is rebuilt with a single column, and that column also serves as
            // the display field.
            this.lookUpEditOsoba.Properties.Columns.Clear();
            this.lookUpEditOsoba.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));

            this.lookUpEditOsoba.Properties.DisplayMember = "NazwaWyswietlana";

            // Wyklucz z analiz
            this.toggleSwitchWykluczZAnaliz.Properties.OffText = this.t("Nie");
            this.toggleSwitchWykluczZAnaliz.Properties.OnText = this.t("Tak");

            // Znaczniki
            this.tagiTokenEdit.Properties.NullText = $"[{this.t("podaj słowa kluczowe rozdzielając je przecinkami")}]";
            // These validation flags are combined with bitwise OR, so every listed rule applies
            // together. DistinctTokens keeps a keyword from being entered twice, and
            // TokenCannotStartWithSeparatorCharacter rejects tokens that begin with a separator.
            this.tagiTokenEdit.Properties.ValidationRules = TokenEditValidationRules.TokenCannotStartWithSeparatorCharacter | TokenEditValidationRules.DistinctTokens | TokenEditValidationRules.CommaDelimitedS;

            #endregion

            #region "Zakładka Powiązania"

            // This check box caption appears on the Powiązania tab.
            this.checkEditAktualizujOszczednosci.Text = this.t("Automatycznie dodaj podaną kwotę do wybranej oszczędności");

            // Nieruchomosci
            this.checkedComboBoxEditNieruchomosci.Properties.DisplayMember = "Nazwa";
            // The checked combo shows each property's Nazwa but works with IdNieruchomosc values,
            // so the checked items map to those identifiers.
            this.checkedComboBoxEditNieruchomosci.Properties.ValueMember = "IdNieruchomosc";
            // The select-all entry is wrapped in round brackets, while the empty-state prompt uses
            // square brackets like the other editors.
            this.checkedComboBoxEditNieruchomosci.Properties.SelectAllItemCaption = $"({this.t("wybierz wszystkie")})";
            this.checkedComboBoxEditNieruchomosci.Properties.NullText = $"[{this.t("wybierz nieruchomość")}]";

            // Osoby
            this.gridLookUpEditOsoby.Properties.DisplayMember = "NazwaWyswietlana";
            // The person grid lookup shows NazwaWyswietlana in its edit box and stores IdOsoba as
            // the value. Its drop-down grid shows first name, surname and address columns.
            this.gridLookUpEditOsoby.Properties.ValueMember = "IdOsoba";
            this.gridLookUpEditOsoby.Properties.NullText = $"[{this.t("wybierz osobę")}]";

            this.gridColumnOsobyImie.Caption = this.t("Imię");
            this.gridColumnOsobyNazwisko.Caption = this.t("Nazwisko");
            this.gridColumnOsobyAdres.Caption = this.t("Adres");

            // Pojazdy
            this.checkedComboBoxEditPojazdy.Properties.DisplayMember = "Nazwa";
            // Vehicles follow the same checked-combo pattern as properties: the Nazwa text is
            // shown and the IdPojazd value is kept.
            this.checkedComboBoxEditPojazdy.Properties.ValueMember = "IdPojazd";
            this.checkedComboBoxEditPojazdy.Properties.SelectAllItemCaption = $"({this.t("wybierz wszystkie")})";
            this.checkedComboBoxEditPojazdy.Properties.NullText = $"[{this.t("wybierz pojazdy")}]";

            #endregion

            #region "Ustawienie ograniczeń"

            // Informacje podstawowe
            this.calcEditKwota.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

            // Informacje dodatkowe
            this.comboBoxEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // The transaction number and the attachment path share the comment length limit, not a
            // separate one.
            this.textEditNumerTransakcji.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.btneZalacznik.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // Właściwości definiowane przez użytkownika
            this.t1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            // All eight text-type user properties (t1 to t8) are capped at the comment length.
            this.t2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t4TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t5TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t6TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t7TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;
            this.t8TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // The eight l-prefixed fields are capped at the amount length instead, the same limit
            // as the main amount editor.
            this.l1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l4TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l5TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l6TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l7TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            this.l8TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;

            #endregion

            // The window grows in proportion to how far the font size is from 8.25 points: 35
            // pixels of width and 17 of height per point. For example, Font.Size 10 gives a 1.75
            // point gap, so 61.25 becomes 61 px wider and 29.75 becomes 29 px taller after the int
            // cast. Because of Math.Abs, a smaller font also enlarges the window; 7.5 points adds
            // 26 px of width and 12 px of height.
            Size = new Size(Width + (int)(Math.Abs(Font.Size - 8.25d) * 35), Height + (int)(Math.Abs(Font.Size - 8.25d) * 17));
        }

        #endregion
    }
}
