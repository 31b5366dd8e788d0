/*
 * Sets every caption, placeholder, tooltip and list of options across the pages of the file import
 * wizard. The pages run from the welcome page with the file picker, through the data area and
 * operation type pages, to the expense and income column mapping pages, the expense and income
 * review grids and the final page. Fixed texts go through t before they are assigned. Field
 * captions are read from two dictionaries taken from this.dane after it is cast to the expense and
 * income interfaces, and a missing or blank entry falls back to a default caption. Module flags
 * from Program.Ustawienia.ManagerModulow show, enable or uncheck the place and custom field
 * controls. Every list, column set and item set is cleared before it is filled, so the method can
 * run more than once, but this.dane must already be set before the first call.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraWizard;
using DralaVel.BazaDanych;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL;
using DralaVel.FinanseDomowe2.BLL.ImportDanych;
using DralaVel.FinanseDomowe2.BLL.ImportDanych.ObslugiwaneImporty.ImportZPlikow;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Wspolne.Extensions;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace BeltaNix.FinanseDomowe2.Okna.ImportDanych
{
    public partial class ImportPlik : ImportKontrolkaBazowa
    {
        #region Przygotowanie interfejsu do prezentacji informacji

        /// <summary>
        /// Metoda tłumaczy interfejs graficzny kontrolki na bierząco używany język w oprogramowaniu 
        /// oraz ustawia kontrolki zależnie od włączonych modułów programu.
        /// </summary>
        protected override void ustawKontrolkiPrzetlumaczInterfejs()
        {
            //Pierwszy ekran kreatora - Welcome
            this.welcomeWizardPage.Text = this.t("Kreator importu wydatków/przychodów z pliku");

            // Each fixed text on this page goes through t before it is assigned to the control.
            // Assigning Text replaces the earlier value, so running the method again leaves one
            // caption per control, not two.
            this.labelControl2.Text = this.t("Wskaż lokalizację pliku z danymi");
            // The null text is wrapped in square brackets, the same style used for every
            // placeholder in this wizard.
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.NullText = String.Format("[{0}]", this.t("Kliknij w przycisk Przeglądaj aby wskazać plik z danymi"));
            // Buttons are addressed by index: index 0 is browse and index 1 opens the folder, so
            // reordering the buttons in the designer would swap these tooltips.
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].Caption = this.t("Przeglądaj");
            // Both buttons share the same title text and differ only in the body text. The third
            // argument to utworzSuperTip is null for both of them.
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[0].SuperTip = this.utworzSuperTip(this.t("Informacja"), this.t("Kliknij, aby przeglądać w poszukiwaniu pliku"), null);
            // Only a SuperTip is set for index 1, so unlike index 0 its Caption is not touched by
            // this method.
            this.sciezkaDoPlikuZDanymiButtonEdit.Properties.Buttons[1].SuperTip = this.utworzSuperTip(this.t("Informacja"), this.t("Kliknij, aby otworzyć wskazany folder"), null);

            // This is the label for the radio group that follows; the group's options are rebuilt
            // right after it.
            this.labelControl1.Text = this.t("Importowane dane");
            // The items are cleared first because this method can run again when the language
            // changes; without it the options would be added twice.
            this.radioGroupImportowaneDane.Properties.Items.Clear();
            // One radio option is created for each enum value, so a new enum member shows up here
            // without further changes.
            foreach (DaneImportowaneZPliku dane in Enum.GetValues(typeof(DaneImportowaneZPliku)))
            {
                // The enum value is the item value and its translated description is the caption;
                // a translated caption does not change the stored choice.
                this.radioGroupImportowaneDane.Properties.Items.Add(new RadioGroupItem(dane, this.t(dane.GetEnumDescription())));
            }
            // The height is recomputed after the items are rebuilt, since translated captions can
            // change the needed size; the 10 pixels add some margin.
            this.radioGroupImportowaneDane.Size = new System.Drawing.Size(this.radioGroupImportowaneDane.Width, this.radioGroupImportowaneDane.CalcMinHeight() + 10);
            // Only the caption of the mixed-data checkbox is set here; its checked state is left
            // as it was.
            this.checkEditWPlikuSaDaneMieszane.Text = this.t("W pliku są wydatki i przychody");

            //Ekran drugi kreatora - wybór obszaru z plikiem
            this.daneWizardPage.Text = this.t("Wskaż obszar zawierający dane");
            // The text uses the page's HTML-style tags, so the words "together with header" show
            // in bold red and the next hint starts on a new line.
            this.daneWizardPage.DescriptionText = string.Format("{0} <b><color=red>{1}</color></b>.<br>{2}.",
                                                                    this.t("W poniższym arkuszu proszę zaznaczyć wiersze zawierające dane do zaimportowania"),
                                                                    this.t("łącznie z nagłówkiem"),
                                                                    this.t("Gdy plik nie posiada wiersza nagłówka wówczas należy zaznaczyć opcję poniżej"));

            // The help, settings and column-width buttons only get captions here; this method does
            // not change whether they are enabled or visible.
            this.pomocSimpleButton.Text = this.t("Pomoc");
            // This is the caption of the button whose field name refers to the CSV import options.
            this.opcjeImportuCSVSimpleButton.Text = this.t("Ustawienia");
            this.dopasujRozmiarSimpleButton.Text = this.t("Dopasuj szerokość kolumn");
            // This checkbox matches the page description above, which asks for the header row to
            // be selected unless this option is checked.
            this.checkEditPlikNiePosiadaNaglowka.Text = this.t("Dane nie posiadają nagłówka");
            // A bar button item takes its text through Caption, not through Text as the editors
            // above do.
            this.barButtonItemObszarZaznaczWszystko.Caption = this.t("Wybierz wszystko");

            //Trzeci ekran kreatora - dane jako wydatki/przychody
            this.typyOperacjiWizardPage.Text = this.t("Określ typy operacji");
            // This page description is plain text, unlike the data page description, which carries
            // markup.
            this.typyOperacjiWizardPage.DescriptionText = this.t("Określ które wiersze to wydatki a które to przychody");

            // This text is shown in an operation type cell while no kind is chosen. Because it
            // sits on the repository item, one assignment covers every grid cell that uses that
            // editor.
            this.repositoryItemGridLookUpEditTypOperacji.NullText = String.Format("[{0}]", this.t("wybierz typ operacj"));
            // Columns are cleared before adding so running this method again does not duplicate
            // the column.
            this.repositoryItemGridLookUpEditTypOperacji.Columns.Clear();
            // The bound list holds plain enum values, so the column reads their "Value" member.
            this.repositoryItemGridLookUpEditTypOperacji.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Value", this.t("Typ operacji")));
            // Only the expense and income kinds are offered, even if the enum has more members.
            this.repositoryItemGridLookUpEditTypOperacji.DataSource = Enum.GetValues(typeof(RodzajImportowanejOperacji)).Cast<RodzajImportowanejOperacji>().Where(w => w == RodzajImportowanejOperacji.Wydatek || w == RodzajImportowanejOperacji.Przychod).ToList();

            //Czwarty ekran kreatora - ustawienia kolumn dla wydatków
            this.ustawieniaKolumnWydatkiWizardPage.Text = this.t("Ustawienie kolumn");
            // The income column page further down sets a matching description of its own.
            this.ustawieniaKolumnWydatkiWizardPage.DescriptionText= this.t("Określ, z których kolumn wskazanego pliku odczytywać poszczególne cechy dokonanych wydatków.");
            // This heading sits above the expense field mappings. The captions after it come from
            // the grid column names in the dictionary, not from fixed text.
            this.labelControl12.Text = this.t("Operacje oznaczone jako wydatki");

            // The cast assumes the wizard's data object implements the expense interface; if it
            // does not, the cast throws InvalidCastException and none of the later captions are
            // set.
            var kol = ((IDaneDoDodawaniaEdycjiWydatku)this.dane).KolumnyGridaWydatki;
            // A missing key and a blank caption are handled the same way: both fall back to the
            // translated default name below.
            string tekst = kol.ContainsKey("KwotaWyswietlana") ? kol["KwotaWyswietlana"] : null;
            // The user's own column caption is used as it stands and is not passed through
            // translation; only the fallback is translated.
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Kwota") : tekst;
            this.labelControl4.Text = tekst;
            // The field label and the preview grid column get the same caption, so the user sees
            // one name for a field across both pages.
            this.gridColumnWydKwota.Caption = tekst;

            // The category caption uses the key NazwaKategorii in the same dictionary. A stored
            // name replaces the whole two-part default, not just one half of it.
            tekst = kol.ContainsKey("NazwaKategorii") ? kol["NazwaKategorii"] : null;
            // The default joins two results of t in the form "first (second)"; for example,
            // results A and B give the caption "A (B)".
            tekst = String.IsNullOrWhiteSpace(tekst) ? String.Format("{0} ({1})", this.t("Podkategoria"),this.t("Na co")) : tekst;
            this.labelControl3.Text = tekst;
            this.gridColumnWydNaCo.Caption = tekst;

            // This is the date caption. The date format lookup further down is a separate control
            // and keeps its own fixed texts.
            tekst = kol.ContainsKey("DataDodania") ? kol["DataDodania"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Data") : tekst;
            this.labelControl8.Text = tekst;
            this.gridColumnWydKiedy.Caption = tekst;

            // This is the caption for the means of payment. Its lookup further down lets the user
            // pick either a file column or a fixed funding source.
            tekst = kol.ContainsKey("NazwaOszczednosci") ? kol["NazwaOszczednosci"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Czym zapłacono") : tekst;
            this.labelControl6.Text = tekst;
            this.gridColumnWydCzymZaplacono.Caption = tekst;

            // Here the grid column is set before the label, the reverse of the blocks above. This
            // changes nothing, because both get the same string.
            tekst = kol.ContainsKey("OsobaNazwaWyswietlana") ? kol["OsobaNazwaWyswietlana"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Osoba") : tekst;
            this.gridColumnWydKto.Caption = tekst;
            this.labelControl7.Text = tekst;

            // This heading is fixed text and is not read from the dictionary. It sits above the
            // optional comment, place and custom fields.
            this.labelControl11.Text = this.t("Informacje dodatkowe");

            // From this point the caption goes on a checkbox rather than a plain label, and the
            // fields become optional.
            tekst = kol.ContainsKey("Komentarz") ? kol["Komentarz"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Komentarz") : tekst;
            this.checkEditImportujKomentarzWydatki.Text = tekst;
            this.gridColumnWydKoment.Caption = tekst;

            // One module flag drives the place checkbox, its label and its lookup; turning the
            // module off hides all three together.
            bool czyModulMiejsca = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaWydatkow];
            // The place caption is worked out before the module check, so the grid column always
            // gets a caption, even when the checkbox ends up hidden.
            tekst = kol.ContainsKey("NazwaMiejscaWydatku") ? kol["NazwaMiejscaWydatku"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Miejsce") : tekst;
            this.checkEditImportujMiejsceWydatki.Text = tekst;
            this.gridColumnWydMiejsce.Caption = tekst;
            // Enabled and Visible both follow the same flag, so a shown checkbox is always enabled
            // and a hidden one is always disabled.
            this.checkEditImportujMiejsceWydatki.Enabled = czyModulMiejsca;
            this.checkEditImportujMiejsceWydatki.Visible = czyModulMiejsca;
            // The lookup is hidden together with the checkbox, but its Enabled state is not
            // changed here.
            this.lookUpEditMiejsceWydatek.Visible = czyModulMiejsca;
            // Unchecking as well as hiding matters: a hidden checkbox left checked would still ask
            // for the place column to be imported.
            if (!czyModulMiejsca)
            {
                // The checkbox is cleared only when the module is off. When the module is on, its
                // checked state is kept as it was.
                this.checkEditImportujMiejsceWydatki.Checked = false;
                this.checkEditImportujMiejsceWydatki.Visible = false;
            }

            // This one flag covers all sixteen custom fields, the eight text fields and the eight
            // number fields alike.
            bool czyModulTekst = Program.Ustawienia.ManagerModulow[ModulWProgramie.WlasciwosciDodatkoweWydatkow];
            // This is the first custom text field. The other seven text blocks differ only in the
            // key suffix, the control numbers and the default index; for example, KolumnaString5
            // falls back to the result of t("Tekst") followed by 5.
            tekst = kol.ContainsKey("KolumnaString1") ? kol["KolumnaString1"] : null;
            // The fallback adds the index straight after the translated word, giving captions like
            // "Tekst1" or "Liczba8" when no custom name is set.
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}1" : tekst;
            this.checkEditImportujT1Wydatki.Text = tekst;
            this.gridColumnWydT1.Caption = tekst;
            // A custom field checkbox is enabled and shown only while czyModulTekst is true.
            this.checkEditImportujT1Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT1Wydatki.Visible = czyModulTekst;
            // Only the checkbox and its lookup are hidden. The matching preview grid column keeps
            // its caption and stays visible.
            this.lookUpEditT1Wydatki.Visible = czyModulTekst;
            // A disabled module also forces the checkbox off, so a value saved from an earlier run
            // cannot import a hidden field.
            if (!czyModulTekst) { this.checkEditImportujT1Wydatki.Checked = false; }

            // This is the second expense text field, read from key KolumnaString2 and shown on the
            // controls numbered 2.
            tekst = kol.ContainsKey("KolumnaString2") ? kol["KolumnaString2"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}2" : tekst;
            this.checkEditImportujT2Wydatki.Text = tekst;
            this.gridColumnWydT2.Caption = tekst;
            this.checkEditImportujT2Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT2Wydatki.Visible = czyModulTekst;
            this.lookUpEditT2Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT2Wydatki.Checked = false; }

            // The third text field follows the same steps: caption, grid column, enable and show,
            // then a forced uncheck when the module is off.
            tekst = kol.ContainsKey("KolumnaString3") ? kol["KolumnaString3"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}3" : tekst;
            this.checkEditImportujT3Wydatki.Text = tekst;
            this.gridColumnWydT3.Caption = tekst;
            this.checkEditImportujT3Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT3Wydatki.Visible = czyModulTekst;
            this.lookUpEditT3Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT3Wydatki.Checked = false; }

            // The fourth text field is read from KolumnaString4; a blank stored name gives the
            // result of t("Tekst") followed by 4.
            tekst = kol.ContainsKey("KolumnaString4") ? kol["KolumnaString4"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}4" : tekst;
            this.checkEditImportujT4Wydatki.Text = tekst;
            this.gridColumnWydT4.Caption = tekst;
            this.checkEditImportujT4Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT4Wydatki.Visible = czyModulTekst;
            this.lookUpEditT4Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT4Wydatki.Checked = false; }

            // The fifth text field follows the same pattern, with controls numbered 5.
            tekst = kol.ContainsKey("KolumnaString5") ? kol["KolumnaString5"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}5" : tekst;
            this.checkEditImportujT5Wydatki.Text = tekst;
            this.gridColumnWydT5.Caption = tekst;
            this.checkEditImportujT5Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT5Wydatki.Visible = czyModulTekst;
            this.lookUpEditT5Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT5Wydatki.Checked = false; }

            // The sixth text field follows the same pattern, with controls numbered 6.
            tekst = kol.ContainsKey("KolumnaString6") ? kol["KolumnaString6"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}6" : tekst;
            this.checkEditImportujT6Wydatki.Text = tekst;
            this.gridColumnWydT6.Caption = tekst;
            this.checkEditImportujT6Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT6Wydatki.Visible = czyModulTekst;
            this.lookUpEditT6Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT6Wydatki.Checked = false; }

            // The seventh text field follows the same pattern, with controls numbered 7.
            tekst = kol.ContainsKey("KolumnaString7") ? kol["KolumnaString7"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}7" : tekst;
            this.checkEditImportujT7Wydatki.Text = tekst;
            this.gridColumnWydT7.Caption = tekst;
            this.checkEditImportujT7Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT7Wydatki.Visible = czyModulTekst;
            this.lookUpEditT7Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT7Wydatki.Checked = false; }

            // The eighth and last text field; after this block the expense number fields begin.
            tekst = kol.ContainsKey("KolumnaString8") ? kol["KolumnaString8"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}8" : tekst;
            this.checkEditImportujT8Wydatki.Text = tekst;
            this.gridColumnWydT8.Caption = tekst;
            this.checkEditImportujT8Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujT8Wydatki.Visible = czyModulTekst;
            this.lookUpEditT8Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT8Wydatki.Checked = false; }

            // Number fields use the keys KolumnaFloat1 to KolumnaFloat8 but follow the same
            // czyModulTekst flag as the text fields. Their default caption is the result of
            // t("Liczba") followed by the index, so KolumnaFloat1 falls back to that result plus
            // 1.
            tekst = kol.ContainsKey("KolumnaFloat1") ? kol["KolumnaFloat1"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}1" : tekst;
            this.checkEditImportujL1Wydatki.Text = tekst;
            this.gridColumnWydL1.Caption = tekst;
            this.checkEditImportujL1Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL1Wydatki.Visible = czyModulTekst;
            this.lookUpEditL1Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL1Wydatki.Checked = false; }

            // The second number field follows the same pattern, with controls numbered 2.
            tekst = kol.ContainsKey("KolumnaFloat2") ? kol["KolumnaFloat2"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}2" : tekst;
            this.checkEditImportujL2Wydatki.Text = tekst;
            this.gridColumnWydL2.Caption = tekst;
            this.checkEditImportujL2Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL2Wydatki.Visible = czyModulTekst;
            this.lookUpEditL2Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL2Wydatki.Checked = false; }

            // The third number field follows the same pattern, with controls numbered 3.
            tekst = kol.ContainsKey("KolumnaFloat3") ? kol["KolumnaFloat3"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}3" : tekst;
            this.checkEditImportujL3Wydatki.Text = tekst;
            this.gridColumnWydL3.Caption = tekst;
            this.checkEditImportujL3Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL3Wydatki.Visible = czyModulTekst;
            this.lookUpEditL3Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL3Wydatki.Checked = false; }

            // The fourth number field follows the same pattern, with controls numbered 4.
            tekst = kol.ContainsKey("KolumnaFloat4") ? kol["KolumnaFloat4"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}4" : tekst;
            this.checkEditImportujL4Wydatki.Text = tekst;
            this.gridColumnWydL4.Caption = tekst;
            this.checkEditImportujL4Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL4Wydatki.Visible = czyModulTekst;
            this.lookUpEditL4Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL4Wydatki.Checked = false; }

            // The fifth number field follows the same pattern, with controls numbered 5.
            tekst = kol.ContainsKey("KolumnaFloat5") ? kol["KolumnaFloat5"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}5" : tekst;
            this.checkEditImportujL5Wydatki.Text = tekst;
            this.gridColumnWydL5.Caption = tekst;
            this.checkEditImportujL5Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL5Wydatki.Visible = czyModulTekst;
            this.lookUpEditL5Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL5Wydatki.Checked = false; }

            // The sixth number field follows the same pattern, with controls numbered 6.
            tekst = kol.ContainsKey("KolumnaFloat6") ? kol["KolumnaFloat6"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}6" : tekst;
            this.checkEditImportujL6Wydatki.Text = tekst;
            this.gridColumnWydL6.Caption = tekst;
            this.checkEditImportujL6Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL6Wydatki.Visible = czyModulTekst;
            this.lookUpEditL6Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL6Wydatki.Checked = false; }

            // The seventh number field follows the same pattern, with controls numbered 7.
            tekst = kol.ContainsKey("KolumnaFloat7") ? kol["KolumnaFloat7"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}7" : tekst;
            this.checkEditImportujL7Wydatki.Text = tekst;
            this.gridColumnWydL7.Caption = tekst;
            this.checkEditImportujL7Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL7Wydatki.Visible = czyModulTekst;
            this.lookUpEditL7Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL7Wydatki.Checked = false; }

            // This is the last expense custom field. After it, every expense caption is set and
            // only the lookups remain.
            tekst = kol.ContainsKey("KolumnaFloat8") ? kol["KolumnaFloat8"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}8" : tekst;
            this.checkEditImportujL8Wydatki.Text = tekst;
            this.gridColumnWydL8.Caption = tekst;
            this.checkEditImportujL8Wydatki.Enabled = czyModulTekst;
            this.checkEditImportujL8Wydatki.Visible = czyModulTekst;
            this.lookUpEditL8Wydatki.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL8Wydatki.Checked = false; }

            // The first text is the placeholder shown when nothing is picked and the second is the
            // column header in the dropdown; both are presumably translated inside the helper.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditKwotaWydatku, "wskaż kolumnę", "Kolumna");
            // Category and date use the same text pair as amount. At these call sites the two
            // strings are passed as written and are not first passed through t.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditKategoriaWydatku, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditDataWydatku, "wskaż kolumnę", "Kolumna");
            // This field lets the user pick either a file column or a fixed funding source, which
            // is why its hint and header differ from the plain column fields.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditCzymZaplaconoWydatek, "wskaż kolumnę lub wybierz źródło finansowania", "Kolumna/Źródło finansowania");
            // Person can be taken from a file column or picked as one fixed person for every row.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditOsobaWydatek, "wskaż kolumnę lub wybierz osobę", "Kolumna/Osoba");
            // The comment lookup uses the plain column texts, like the other single-column fields.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditKomentarzWydatek, "wskaż kolumnę", "Kolumna");
            // This lookup is set up even when the place module is off; only its visibility depends
            // on the module.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditMiejsceWydatek, "wskaż kolumnę lub wybierz miejsce", "Kolumna/Miejsce");
            // All sixteen custom field lookups get the same text pair, one call each. These calls
            // run even when the custom field module is off.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT1Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT2Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT3Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT4Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT5Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT6Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT7Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditT8Wydatki, "wskaż kolumnę", "Kolumna");
            // The number field lookups use the same texts as the text field lookups.
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL1Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL2Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL3Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL4Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL5Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL6Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL7Wydatki, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaWydatkow(this.lookUpEditL8Wydatki, "wskaż kolumnę", "Kolumna");

            // Each date format row shows a sample value and its pattern; the pattern is what
            // appears in the closed editor.
            this.lookUpEditFormatDatyWydatku.Properties.NullText = String.Format("[{0}]", this.t("wybierz format daty"));
            // The columns are cleared before the two below are added, so running the method again
            // does not stack extra sample and format columns.
            this.lookUpEditFormatDatyWydatku.Properties.Columns.Clear();
            // Lookup columns are matched to the bound date format items by field name, so Przyklad
            // and Format must be members of those items.
            this.lookUpEditFormatDatyWydatku.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Przyklad", this.t("Przykład")));
            this.lookUpEditFormatDatyWydatku.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Format", this.t("Format")));
            // DisplayMember must match the name of a column added above, or the editor would not
            // show the chosen format.
            this.lookUpEditFormatDatyWydatku.Properties.DisplayMember = "Format";

            //Ekran kreatora - ustawienia kolumn dla przychodów
            this.ustawieniaKolumnPrzychodyWizardPage.Text = this.t("Ustawienie kolumn");
            // This income page description mirrors the expense page text.
            this.ustawieniaKolumnPrzychodyWizardPage.DescriptionText = this.t("Określ, z których kolumn wskazanego pliku odczytywać poszczególne cechy dokonanych przychodów.");
            // This is the heading above the income field mappings.
            this.labelControl16.Text = this.t("Operacje oznaczone jako przychody");

            // Income captions come from a separate dictionary, so one user-defined name can differ
            // between the expense and income pages.
            var kolP = ((IDaneDoDodawaniaEdycjiPrzychodu)this.dane).KolumnyGridaPrzychody;
            // The shared fields use the same keys in kolP as in the expense dictionary. Only the
            // place key differs, NazwaMiejscaPrzychodu in place of NazwaMiejscaWydatku.
            tekst = kolP.ContainsKey("KwotaWyswietlana") ? kolP["KwotaWyswietlana"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Kwota") : tekst;
            this.labelControl9.Text = tekst;
            this.gridColumnPrzychKwota.Caption = tekst;

            tekst = kolP.ContainsKey("NazwaKategorii") ? kolP["NazwaKategorii"] : null;
            // The income category default uses the same "A (B)" form as the expense one, with the
            // result of t("Tytuł przychodu") in the brackets.
            tekst = String.IsNullOrWhiteSpace(tekst) ? String.Format("{0} ({1})", this.t("Podkategoria"), this.t("Tytuł przychodu")) : tekst;
            this.labelControl5.Text = tekst;
            this.gridColumnPrzychTytulPrzych.Caption = tekst;

            tekst = kolP.ContainsKey("DataDodania") ? kolP["DataDodania"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Data") : tekst;
            this.labelControl14.Text = tekst;
            this.gridColumnPrzychKiedy.Caption = tekst;

            tekst = kolP.ContainsKey("NazwaOszczednosci") ? kolP["NazwaOszczednosci"] : null;
            // The income funding field falls back to the result of t("Wpłacono na"), where the
            // expense side uses t("Czym zapłacono").
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Wpłacono na") : tekst;
            this.labelControl10.Text = tekst;
            this.gridColumnPrzychWplaconoNa.Caption = tekst;

            tekst = kolP.ContainsKey("OsobaNazwaWyswietlana") ? kolP["OsobaNazwaWyswietlana"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Osoba") : tekst;
            // For income, the label gets the person caption before the grid column, the reverse of
            // the expense order, with the same result.
            this.labelControl13.Text = tekst;
            this.gridColumnPrzychKto.Caption = tekst;

            // This fixed heading sits above the optional income fields.
            this.labelControl15.Text = this.t("Informacje dodatkowe");

            tekst = kolP.ContainsKey("Komentarz") ? kolP["Komentarz"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Komentarz") : tekst;
            this.checkEditImportujKomentarzPrzychody.Text = tekst;
            this.gridColumnPrzychKoment.Caption = tekst;
            
            // Income places have their own module flag, separate from the one for expense places.
            bool czyModulMiejscaPrzychod = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaPrzychodow];
            // As on the expense side, the caption is set before the module check.
            tekst = kolP.ContainsKey("NazwaMiejscaPrzychodu") ? kolP["NazwaMiejscaPrzychodu"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? this.t("Miejsce") : tekst;
            this.checkEditImportujMiejscePrzychody.Text = tekst;
            this.gridColumnPrzychMiejsce.Caption = tekst;
            this.checkEditImportujMiejscePrzychody.Enabled = czyModulMiejscaPrzychod;
            this.checkEditImportujMiejscePrzychody.Visible = czyModulMiejscaPrzychod;
            this.lookUpEditMiejscePrzychod.Visible = czyModulMiejscaPrzychod;
            // When the module is off, the income place preview column is hidden too, so no empty
            // column is shown in the income grid.
            if (!czyModulMiejscaPrzychod)
            {
                // The checkbox is forced off, so an earlier checked state cannot ask for a field
                // whose controls are hidden.
                this.checkEditImportujMiejscePrzychody.Checked = false;
                this.gridColumnPrzychMiejsce.Visible = false;
            }

            // The variable is reused, but the value now comes from the module for income custom
            // texts; the income fields below follow only this flag.
            czyModulTekst = Program.Ustawienia.ManagerModulow[ModulWProgramie.WlasciwosciDodatkowePrzychodow];
            // This is the first income custom field. The sixteen income blocks mirror the expense
            // ones but read from kolP and set the controls whose names end in Przychody.
            tekst = kolP.ContainsKey("KolumnaString1") ? kolP["KolumnaString1"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}1" : tekst;
            this.checkEditImportujT1Przychody.Text = tekst;
            this.gridColumnPrzychT1.Caption = tekst;
            this.checkEditImportujT1Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT1Przychody.Visible = czyModulTekst;
            this.lookUpEditT1Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT1Przychody.Checked = false; }

            // The second income text field follows the same pattern, with controls numbered 2.
            tekst = kolP.ContainsKey("KolumnaString2") ? kolP["KolumnaString2"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}2" : tekst;
            this.checkEditImportujT2Przychody.Text = tekst;
            this.gridColumnPrzychT2.Caption = tekst;
            this.checkEditImportujT2Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT2Przychody.Visible = czyModulTekst;
            this.lookUpEditT2Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT2Przychody.Checked = false; }

            // The third income text field follows the same pattern, with controls numbered 3.
            tekst = kolP.ContainsKey("KolumnaString3") ? kolP["KolumnaString3"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}3" : tekst;
            this.checkEditImportujT3Przychody.Text = tekst;
            this.gridColumnPrzychT3.Caption = tekst;
            this.checkEditImportujT3Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT3Przychody.Visible = czyModulTekst;
            this.lookUpEditT3Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT3Przychody.Checked = false; }

            // The fourth income text field follows the same pattern, with controls numbered 4.
            tekst = kolP.ContainsKey("KolumnaString4") ? kolP["KolumnaString4"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}4" : tekst;
            this.checkEditImportujT4Przychody.Text = tekst;
            this.gridColumnPrzychT4.Caption = tekst;
            this.checkEditImportujT4Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT4Przychody.Visible = czyModulTekst;
            this.lookUpEditT4Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT4Przychody.Checked = false; }

            // The fifth income text field follows the same pattern, with controls numbered 5.
            tekst = kolP.ContainsKey("KolumnaString5") ? kolP["KolumnaString5"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}5" : tekst;
            this.checkEditImportujT5Przychody.Text = tekst;
            this.gridColumnPrzychT5.Caption = tekst;
            this.checkEditImportujT5Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT5Przychody.Visible = czyModulTekst;
            this.lookUpEditT5Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT5Przychody.Checked = false; }

            // The sixth income text field follows the same pattern, with controls numbered 6.
            tekst = kolP.ContainsKey("KolumnaString6") ? kolP["KolumnaString6"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}6" : tekst;
            this.checkEditImportujT6Przychody.Text = tekst;
            this.gridColumnPrzychT6.Caption = tekst;
            this.checkEditImportujT6Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT6Przychody.Visible = czyModulTekst;
            this.lookUpEditT6Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT6Przychody.Checked = false; }

            // The seventh income text field follows the same pattern, with controls numbered 7.
            tekst = kolP.ContainsKey("KolumnaString7") ? kolP["KolumnaString7"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}7" : tekst;
            this.checkEditImportujT7Przychody.Text = tekst;
            this.gridColumnPrzychT7.Caption = tekst;
            this.checkEditImportujT7Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT7Przychody.Visible = czyModulTekst;
            this.lookUpEditT7Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT7Przychody.Checked = false; }

            // This is the last income text field; the number fields follow.
            tekst = kolP.ContainsKey("KolumnaString8") ? kolP["KolumnaString8"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Tekst")}8" : tekst;
            this.checkEditImportujT8Przychody.Text = tekst;
            this.gridColumnPrzychT8.Caption = tekst;
            this.checkEditImportujT8Przychody.Enabled = czyModulTekst;
            this.checkEditImportujT8Przychody.Visible = czyModulTekst;
            this.lookUpEditT8Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujT8Przychody.Checked = false; }

            // The income number fields are also governed by the income custom field flag held in
            // czyModulTekst.
            tekst = kolP.ContainsKey("KolumnaFloat1") ? kolP["KolumnaFloat1"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}1" : tekst;
            this.checkEditImportujL1Przychody.Text = tekst;
            this.gridColumnPrzychL1.Caption = tekst;
            this.checkEditImportujL1Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL1Przychody.Visible = czyModulTekst;
            this.lookUpEditL1Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL1Przychody.Checked = false; }

            // The second income number field follows the same pattern, with controls numbered 2.
            tekst = kolP.ContainsKey("KolumnaFloat2") ? kolP["KolumnaFloat2"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}2" : tekst;
            this.checkEditImportujL2Przychody.Text = tekst;
            this.gridColumnPrzychL2.Caption = tekst;
            this.checkEditImportujL2Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL2Przychody.Visible = czyModulTekst;
            this.lookUpEditL2Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL2Przychody.Checked = false; }

            tekst = kolP.ContainsKey("KolumnaFloat3") ? kolP["KolumnaFloat3"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}3" : tekst;
            this.checkEditImportujL3Przychody.Text = tekst;
            this.gridColumnPrzychL3.Caption = tekst;
            this.checkEditImportujL3Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL3Przychody.Visible = czyModulTekst;
            this.lookUpEditL3Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL3Przychody.Checked = false; }

            // The fourth income number field follows the same pattern, with controls numbered 4.
            tekst = kolP.ContainsKey("KolumnaFloat4") ? kolP["KolumnaFloat4"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}4" : tekst;
            this.checkEditImportujL4Przychody.Text = tekst;
            this.gridColumnPrzychL4.Caption = tekst;
            this.checkEditImportujL4Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL4Przychody.Visible = czyModulTekst;
            this.lookUpEditL4Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL4Przychody.Checked = false; }

            tekst = kolP.ContainsKey("KolumnaFloat5") ? kolP["KolumnaFloat5"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}5" : tekst;
            this.checkEditImportujL5Przychody.Text = tekst;
            this.gridColumnPrzychL5.Caption = tekst;
            this.checkEditImportujL5Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL5Przychody.Visible = czyModulTekst;
            this.lookUpEditL5Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL5Przychody.Checked = false; }

            // The sixth income number field follows the same pattern, with controls numbered 6.
            tekst = kolP.ContainsKey("KolumnaFloat6") ? kolP["KolumnaFloat6"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}6" : tekst;
            this.checkEditImportujL6Przychody.Text = tekst;
            this.gridColumnPrzychL6.Caption = tekst;
            this.checkEditImportujL6Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL6Przychody.Visible = czyModulTekst;
            this.lookUpEditL6Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL6Przychody.Checked = false; }

            tekst = kolP.ContainsKey("KolumnaFloat7") ? kolP["KolumnaFloat7"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}7" : tekst;
            this.checkEditImportujL7Przychody.Text = tekst;
            this.gridColumnPrzychL7.Caption = tekst;
            this.checkEditImportujL7Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL7Przychody.Visible = czyModulTekst;
            this.lookUpEditL7Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL7Przychody.Checked = false; }

            // This is the last income custom field. After it, only the income lookups and the date
            // format remain to be set up.
            tekst = kolP.ContainsKey("KolumnaFloat8") ? kolP["KolumnaFloat8"] : null;
            tekst = String.IsNullOrWhiteSpace(tekst) ? $"{this.t("Liczba")}8" : tekst;
            this.checkEditImportujL8Przychody.Text = tekst;
            this.gridColumnPrzychL8.Caption = tekst;
            this.checkEditImportujL8Przychody.Enabled = czyModulTekst;
            this.checkEditImportujL8Przychody.Visible = czyModulTekst;
            this.lookUpEditL8Przychody.Visible = czyModulTekst;
            if (!czyModulTekst) { this.checkEditImportujL8Przychody.Checked = false; }

            // The income lookups are set up with ustawLookUpEditZKolumnaDlaPrzychodow, a different
            // method from the expense one. They are passed the same text pairs, except for the
            // funding field.
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditKwotaPrzychodu, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditKategoriaPrzychodu, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditDataPrzychodu, "wskaż kolumnę", "Kolumna");
            // The texts for this lookup name Oszczędność where the expense call names źródło
            // finansowania.
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditCzymZaplaconoPrzychod, "wskaż kolumnę lub wybierz oszczędność", "Kolumna/Oszczędność");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditOsobaPrzychod, "wskaż kolumnę lub wybierz osobę", "Kolumna/Osoba");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditKomentarzPrzychod, "wskaż kolumnę", "Kolumna");
            // This call runs whatever the income place module flag says; only the visibility set
            // earlier depends on that flag.
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditMiejscePrzychod, "wskaż kolumnę lub wybierz miejsce", "Kolumna/Miejsce");
            // All sixteen income custom field lookups are set up unconditionally, one call each.
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT1Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT2Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT3Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT4Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT5Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT6Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT7Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditT8Przychody, "wskaż kolumnę", "Kolumna");
            // The income number field lookups use the same texts as the income text field lookups.
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL1Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL2Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL3Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL4Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL5Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL6Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL7Przychody, "wskaż kolumnę", "Kolumna");
            this.ustawLookUpEditZKolumnaDlaPrzychodow(this.lookUpEditL8Przychody, "wskaż kolumnę", "Kolumna");

            // Income uses the same date format layout as expenses, with sample and pattern columns
            // and the pattern displayed.
            this.lookUpEditFormatDatyPrzychodu.Properties.NullText = String.Format("[{0}]", this.t("wybierz format daty"));
            // The columns are cleared before adding, so repeated calls leave exactly the sample
            // and format columns.
            this.lookUpEditFormatDatyPrzychodu.Properties.Columns.Clear();
            this.lookUpEditFormatDatyPrzychodu.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Przyklad", this.t("Przykład")));
            this.lookUpEditFormatDatyPrzychodu.Properties.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Format", this.t("Format")));
            // Only the pattern is shown in the closed editor; the sample appears only in the open
            // list.
            this.lookUpEditFormatDatyPrzychodu.Properties.DisplayMember = "Format";

            //Ekran z wydatkami
            this.wizardPageWydatkiDoImportu.Text = this.t("Wybór wydatków do importu");
            // This is the caption of the per-row import column in the expense review grid.
            this.gridColumnWydImportuj.Caption = this.t("Importuj");
            // The description column caption joins two results of t with a slash; for example,
            // results X and Y give "X/Y".
            this.gridColumnWydOpis.Caption= $"{this.t("Kategoria")}/{this.t("Podkategoria")}";
            // Only the caption is set here; whether this checkbox is checked is left as it was.
            this.checkEditAktualizujOszczednosciWyd.Text = this.t("Odejmij kwotę wydatków z wybranego źródła finansowania");

            // This placeholder appears in person cells of the expense grid while no person is
            // chosen.
            this.repositoryItemLookUpEditWydatekOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            // The columns are cleared so that the person column is not added a second time when
            // the method runs again.
            this.repositoryItemLookUpEditWydatekOsoba.Columns.Clear();
            // The lookup shows one column, and DisplayMember must name the same field so the
            // closed editor shows the person's name.
            this.repositoryItemLookUpEditWydatekOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditWydatekOsoba.DisplayMember = "NazwaWyswietlana";

            // The funding source lookup for expense rows lists a single Nazwa column.
            this.repositoryItemLookUpEditWydatekOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditWydatekOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditWydatekOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            // Nazwa is both the listed column and the display member, so the open list and the
            // closed cell show the same text.
            this.repositoryItemLookUpEditWydatekOszczednosc.DisplayMember = "Nazwa";

            // This placeholder appears in category cells of the expense grid while no category is
            // chosen.
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            // The category tree is built from parent and key fields; both lookups must use the
            // same names for the hierarchy to work.
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.ParentFieldName = "DrzewoIdParent";
            // Each category row points to its parent by holding the parent's DrzewoId in
            // DrzewoIdParent.
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.TreeList.KeyFieldName = "DrzewoId";
            // The closed editor shows the category name, not the tree key.
            this.repositoryItemTreeListLookUpEditWydatekDrzewoKatWyd.DisplayMember = "NazwaKategorii";
            // This is the header of the tree list column inside the category dropdown.
            this.treeListColumnUWydatekNazwaKategoriiWydatkow.Caption = this.t("Nazwa");

            // The expense place lookup in the review grid is cleared and rebuilt like the other
            // lookups.
            this.repositoryItemLookUpEditWydatekMiejsce.NullText = String.Format("[{0}]", this.t("wybierz miejsce wydatku"));
            this.repositoryItemLookUpEditWydatekMiejsce.Columns.Clear();
            this.repositoryItemLookUpEditWydatekMiejsce.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsce wydatku")));
            this.repositoryItemLookUpEditWydatekMiejsce.DisplayMember = "Nazwa";

            // Comments typed in the grid are cut to the same maximum length the program uses
            // elsewhere, so imported comments fit that limit.
            this.repositoryItemMRUEditKomWyd.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;


            //Ekran z przychodami
            this.wizardPagePrzychodyDoImportu.Text = this.t("Wybór przychodów do importu");
            // The income review grid captions mirror the expense grid.
            this.gridColumnPrzychImportuj.Caption = this.t("Importuj");
            this.gridColumnPrzychOpis.Caption = $"{this.t("Kategoria")}/{this.t("Podkategoria")}";
            // The income checkbox speaks of adding the amounts to the chosen funding source, where
            // the expense checkbox speaks of subtracting them.
            this.checkEditAktualizujOszczednosciPrzych.Text = this.t("Dodaj kwotę przychodów do wybranego źródła finansowania");

            // The person lookup for income rows is set up in the same way as for expense rows.
            this.repositoryItemLookUpEditPrzychodOsoba.NullText = String.Format("[{0}]", this.t("wybierz osobę"));
            this.repositoryItemLookUpEditPrzychodOsoba.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodOsoba.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("NazwaWyswietlana", this.t("Osoby")));
            this.repositoryItemLookUpEditPrzychodOsoba.DisplayMember = "NazwaWyswietlana";

            // The funding source lookup for income rows lists and displays Nazwa, like its expense
            // counterpart.
            this.repositoryItemLookUpEditPrzychodOszczednosc.NullText = String.Format("[{0}]", this.t("wybierz źródło finansowania"));
            this.repositoryItemLookUpEditPrzychodOszczednosc.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodOszczednosc.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Źródła finansowania")));
            this.repositoryItemLookUpEditPrzychodOszczednosc.DisplayMember = "Nazwa";

            // The income category tree uses the same parent, key and display fields as the expense
            // tree.
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.NullText = String.Format("[{0}]", this.t("wybierz kategorię"));
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.ParentFieldName = "DrzewoIdParent";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.TreeList.KeyFieldName = "DrzewoId";
            this.repositoryItemTreeListLookUpEditPrzychodDrzewoKatPrzych.DisplayMember = "NazwaKategorii";
            this.treeListColumnUPrzychodNazwaKategoriiPrzychodow.Caption = this.t("Nazwa");

            // Income comments use the same length limit as expense comments.
            this.repositoryItemMRUEditKomPrzych.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // The income place lookup in the grid is set up here regardless of the income place
            // module flag.
            this.repositoryItemLookUpEditPrzychodMiejsce.NullText = String.Format("[{0}]", this.t("wybierz miejsce przychodu"));
            this.repositoryItemLookUpEditPrzychodMiejsce.Columns.Clear();
            this.repositoryItemLookUpEditPrzychodMiejsce.Columns.Add(new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Nazwa", this.t("Miejsce przychodu")));
            this.repositoryItemLookUpEditPrzychodMiejsce.DisplayMember = "Nazwa";

            //Ostatni kreator import danych
            this.completionWizardPage.Text = this.t("Nareszcie koniec");
            // This is the finish text on the completion page, set separately from the proceed text
            // that follows.
            this.completionWizardPage.FinishText = this.t("To ostatni krok kreatora");
            // The quoted word must match the caption of the finish button.
            this.completionWizardPage.ProceedText = this.t("Aby zaimportować ustawione dane kliknij w przycisk \"Importuj\"");
            // The label uses HTML-style markup to show the note in bold.
            this.labelControl17.Text = String.Format("<b>{0}</b>", this.t("Import danych można cofnąć. Sprawdź na Zestawienia -> Historia importów"));

        }

        #endregion
    }
}
