/*
 * Fits the income add/edit window to the modules enabled in program settings, drives the amount
 * calculator editor, the attachment picker, the income place picker and the tag editor, and saves
 * and restores the window's layout and defaults. All persisted state lives on the logged-in user's
 * program settings: the last attachment folder, the reset flag, the serialized window settings and
 * the already loaded UstawieniaOknaPrzychody object. Saving writes an XML string built from the
 * current window, while reading applies the loaded object. Once the reset button sets its flag,
 * every later save returns without writing anything.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using BeltaNix.FinanseDomowe2.Kontrolki;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Klasy;
using DralaVel.FinanseDomowe2.MVP.Views;
using DralaVel.FinanseDomowe2.MVP.Views._Wspolne;
using DralaVel.Wspolne;
using DralaVel.Wspolne.OperacjeNaPlikach;

namespace BeltaNix.FinanseDomowe2.Okna
{
    ///<summary>
    /// Okno do dodawania, edycji przychodu
    ///</summary>
    public partial class FormDodajEdytujPrzychod : BazoweOknoOKCancel, IOknoDodajPrzychodView, IDodajPlatnosc, IView, INotifyPropertyChanged
    {
        #region Pomocnie metody

        /// <summary>
        /// Ustawia kontrolki w sytuacji gdzie nie wszystkie moduły są załączone.
        /// </summary>
        private void ustawKontrolkiZaleznieOdZalaczonychModulow()
        {
            // ------- Miejsca przychodu -------
            bool modulMiejscePrzychoduZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.MiejscaPrzychodow];
            // Each optional module is handled on three levels: the layout item is hidden, it is
            // removed from the layout customization form so a user cannot drag it back, and the
            // editor itself is hidden and disabled so it cannot take focus or input.
            layoutControlItem11.Visibility = modulMiejscePrzychoduZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem11.ShowInCustomizationForm = modulMiejscePrzychoduZalaczony;
            gridLookUpEditMiejscaPrzychodu.Visible = modulMiejscePrzychoduZalaczony;
            gridLookUpEditMiejscaPrzychodu.Enabled = modulMiejscePrzychoduZalaczony;

            // ------- dodatkowe info o płatności -------
            bool modulUzytkownikaZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.WlasciwosciDodatkowePrzychodow];
            // The additional user properties group and its editors depend on a single module flag;
            // when the group is a tab page, PageEnabled also greys out the tab.
            infoUzytkownikaLayoutControlGroup.Visibility = modulUzytkownikaZalaczony 
                ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always 
                : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            infoUzytkownikaLayoutControlGroup.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            infoUzytkownikaLayoutControlGroup.PageEnabled = modulUzytkownikaZalaczony;
            t1TextEdit.Visible = modulUzytkownikaZalaczony;
            t2TextEdit.Visible = modulUzytkownikaZalaczony;
            t3TextEdit.Visible = modulUzytkownikaZalaczony;
            t4TextEdit.Visible = modulUzytkownikaZalaczony;
            t5TextEdit.Visible = modulUzytkownikaZalaczony;
            t6TextEdit.Visible = modulUzytkownikaZalaczony;
            t7TextEdit.Visible = modulUzytkownikaZalaczony;
            t8TextEdit.Visible = modulUzytkownikaZalaczony;

            // Every t editor is shown when the module is on, but only t1 is always editable; t2 to
            // t8 also need a program version at or above Profesjonalna, so in a lower version they
            // are visible but read-only. This relies on the order of the WersjaProgramu enum
            // values.
            t1TextEdit.Enabled = modulUzytkownikaZalaczony;
            t2TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t3TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t4TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t5TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t6TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t7TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            t8TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;

            l1TextEdit.Visible = modulUzytkownikaZalaczony;
            l2TextEdit.Visible = modulUzytkownikaZalaczony;
            l3TextEdit.Visible = modulUzytkownikaZalaczony;
            l4TextEdit.Visible = modulUzytkownikaZalaczony;
            l5TextEdit.Visible = modulUzytkownikaZalaczony;
            l6TextEdit.Visible = modulUzytkownikaZalaczony;
            l7TextEdit.Visible = modulUzytkownikaZalaczony;
            l8TextEdit.Visible = modulUzytkownikaZalaczony;

            // The l editors follow the same rule as the t editors: l1 needs only the module, and
            // l2 to l8 also need at least the Profesjonalna version.
            l1TextEdit.Enabled = modulUzytkownikaZalaczony;
            l2TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l3TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l4TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l5TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l6TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l7TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;
            l8TextEdit.Enabled = modulUzytkownikaZalaczony && Program.WersjaProgramu >= WersjaProgramu.Profesjonalna;

            // These sixteen layout items, presumably the holders of the t and l editors, follow
            // the same module flag for visibility. Their order here is not significant because
            // each assignment is independent.
            layoutControlItem16.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem18.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem19.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem20.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem21.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem17.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem22.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem23.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem24.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem25.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem26.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem27.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem28.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem29.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem30.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItem31.Visibility = modulUzytkownikaZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            layoutControlItem16.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem18.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem19.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem20.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem21.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem17.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem22.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem23.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem24.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem25.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem26.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem27.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem28.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem29.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem30.ShowInCustomizationForm = modulUzytkownikaZalaczony;
            layoutControlItem31.ShowInCustomizationForm = modulUzytkownikaZalaczony;

            // ------- Nieruchomości -------
            bool modulNieruchomosciZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.Nieruchomosci];
            // The real estate module controls its layout item and the checked combo box in the
            // same three ways as the income place.
            layoutControlItemNieruchomosci.Visibility = modulNieruchomosciZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemNieruchomosci.ShowInCustomizationForm = modulNieruchomosciZalaczony;
            checkedComboBoxEditNieruchomosci.Visible = modulNieruchomosciZalaczony;
            checkedComboBoxEditNieruchomosci.Enabled = modulNieruchomosciZalaczony;

            // ------- Grupy wydatków -------
            bool modulGrupyWydatkowZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.DanePowiazane];

            // ------- Osoby do płatności -------
            bool modulOsobyDoPlatnosciZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.LaczenieOsobZPlatnosciami];
            // The link between people and payments controls the people lookup in the same way.
            layoutControlItemOsobyDoPlatnosci.Visibility = modulOsobyDoPlatnosciZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemOsobyDoPlatnosci.ShowInCustomizationForm = modulOsobyDoPlatnosciZalaczony;
            gridLookUpEditOsoby.Visible = modulOsobyDoPlatnosciZalaczony;
            gridLookUpEditOsoby.Enabled = modulOsobyDoPlatnosciZalaczony;

            // ------- Pojazdy -------
            bool modulPojazdyZalaczony = Program.Ustawienia.ManagerModulow[ModulWProgramie.Pojazdy];
            // The vehicles module controls its layout item and checked combo box in the same way.
            layoutControlItemPojazdy.Visibility = modulPojazdyZalaczony ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
            layoutControlItemPojazdy.ShowInCustomizationForm = modulPojazdyZalaczony;
            checkedComboBoxEditPojazdy.Visible = modulPojazdyZalaczony;
            checkedComboBoxEditPojazdy.Enabled = modulPojazdyZalaczony;

            // The expense groups flag has no control of its own in this method and is used only
            // here. Example: with only Pojazdy enabled, the connections group stays visible and
            // shows just the vehicles item; with all four flags off, the whole group is hidden,
            // left out of customization and disabled.
            bool powiazanieZModulemZaszczelnym =
                modulNieruchomosciZalaczony ||
                modulPojazdyZalaczony ||
                modulGrupyWydatkowZalaczony ||
                modulOsobyDoPlatnosciZalaczony;

            powiazaniaLayoutControlGroup.Visibility = powiazanieZModulemZaszczelnym
                    ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                    : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

            powiazaniaLayoutControlGroup.ShowInCustomizationForm = powiazanieZModulemZaszczelnym;
            powiazaniaLayoutControlGroup.PageEnabled = powiazanieZModulemZaszczelnym;
        }

        #endregion

        #region calcEditKwota

        /// <summary>
        /// The text is built from the Kwota property, not from e.Value. With a currency selected,
        /// "{0:C}" uses that currency's culture for the symbol, separators and number of decimals.
        /// </summary>
        private void calcEditKwota_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (Waluta != null)
            {
                e.DisplayText = string.Format(Waluta.CultureInfo, "{0:C}", Kwota);
            }
            else
            {
                // Without a currency the amount is shown with thousand grouping and up to eleven
                // decimals, with trailing zeros dropped; in a culture using comma grouping and a
                // dot decimal separator, 1234.5 shows as "1,234.5" and 0 shows as "0".
                e.DisplayText = string.Format("{0:#,##0.###########}", Kwota);
            }
        }

        /// <summary>
        /// Enter only closes the calculator popup, and setting Handled stops the key from being
        /// processed further. An operator key opens the popup and forwards the matching key to it,
        /// so typing "100+" starts an addition inside the calculator.
        /// </summary>
        private void calcEditKwota_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                (sender as DevExpress.XtraEditors.CalcEdit).ClosePopup();
                e.Handled = true;
            }
            else if (e.KeyChar == '+' || e.KeyChar == '-' || e.KeyChar == '*' || e.KeyChar == '/')
            {
                (sender as DevExpress.XtraEditors.CalcEdit).ShowPopup();
                // Each operator character maps to the numeric keypad key with the same meaning.
                if (e.KeyChar == '+') (sender as DevExpress.XtraEditors.CalcEdit).SendKey(new KeyEventArgs(Keys.Add));
                if (e.KeyChar == '-') (sender as DevExpress.XtraEditors.CalcEdit).SendKey(new KeyEventArgs(Keys.Subtract));
                if (e.KeyChar == '/') (sender as DevExpress.XtraEditors.CalcEdit).SendKey(new KeyEventArgs(Keys.Divide));
                if (e.KeyChar == '*') (sender as DevExpress.XtraEditors.CalcEdit).SendKey(new KeyEventArgs(Keys.Multiply));
            }
        }

        /// <summary>
        /// A zero amount is cleared when the editor gets focus, so the user types into an empty
        /// field instead of after a leading 0.
        /// </summary>
        private void calcEditKwota_Enter(object sender, EventArgs e)
        {
            if ((sender as DevExpress.XtraEditors.CalcEdit).Value == decimal.Zero)
            {
                (sender as DevExpress.XtraEditors.CalcEdit).EditValue = null;
            }
        }

        /// <summary>
        /// Empty input, text that decimal.TryParse cannot read with the current culture, and a
        /// value of zero are all stored as null. Example: "abc" and "0" both become null, while a
        /// valid non-zero number is left to the editor's normal parsing.
        /// </summary>
        private void calcEditKwota_ParseEditValue(object sender, DevExpress.XtraEditors.Controls.ConvertEditValueEventArgs e)
        {
            decimal kwotaWyliczona;

            if (e.Value == null || !decimal.TryParse(e.Value.ToString(), out kwotaWyliczona) || e.Value.ToString().ToDecimal() == decimal.Zero)
            {
                e.Value = null;
                e.Handled = true;
            }
        }

        #endregion

        #region lookUpEditOszczednosc

        /// <summary>
        /// Picking a savings account runs two steps in order. The Oszczednosc property change
        /// handler is called directly with that property name, and then the currency handler
        /// revalidates the controls.
        /// </summary>
        private void lookUpEditOszczednosc_EditValueChanged(object sender, System.EventArgs e)
        {
            // taka zagrywa by to działało jak trzeba - nie pytajcie!
            FormDodajEdytujPrzychod_PropertyChanged(sender, new PropertyChangedEventArgs(nameof(Oszczednosc)));
            lookUpEditWaluty_EditValueChanged(sender, e);
        }

        #endregion

        #region btneZalacznik

        /// <summary>
        /// Button 0 picks a file and button 1 clears the attachment; any other button index does
        /// nothing here.
        /// </summary>
        private void btneZalacznik_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 0)
            {
                // A non-blank result from the folder check is an error message. It is shown and
                // the file dialog is not opened at all.
                string walidujFolder = walidujFolderZapisuZalacznikow();

                if (!string.IsNullOrWhiteSpace(walidujFolder))
                {
                    XtraMessageBox.Show(
                        this,
                        walidujFolder,
                        t("BŁĄD !!!"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);

                    return;
                }

                using (var openFileDialog = new OpenFileDialog())
                {
                    // The dialog starts in the folder where the last attachment was picked, and
                    // falls back to the Desktop when no folder has been stored.
                    openFileDialog.InitialDirectory =
                        !string.IsNullOrWhiteSpace(_zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow)
                        ? _zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow
                        : Environment.GetFolderPath(Environment.SpecialFolder.Desktop);

                    if (openFileDialog.ShowDialog(this) == DialogResult.OK)
                    {
                        // Zalacznik receives the full path. The folder is stored only after a
                        // confirmed choice, so cancelling the dialog changes neither the
                        // attachment nor the remembered folder.
                        this.Zalacznik = openFileDialog.FileName;

                        _zalogowanyUzytkownik.UstawieniaProgramu.FolderWskazywaniaZalacznikow =
                            Path.GetDirectoryName(
                                path: openFileDialog.FileName);
                    }
                }
            }
            else if (e.Button.Index == 1)
            {
                // Clearing sets the editor value directly.
                btneZalacznik.EditValue = null;
            }
        }

        /// <summary>
        /// A short name is shown only for a non-null value that points to an existing file.
        /// Otherwise the editor keeps its default text, such as the raw path of a file that no
        /// longer exists.
        /// </summary>
        private void btneZalacznik_CustomDisplayText(object sender, DevExpress.XtraEditors.Controls.CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
            {
                var sciezkaZalacznika = e.Value as string;

                if (Plik.SprawdzCzyIstnieje(sciezkaZalacznika))
                {
                    e.DisplayText =
                        ZarzadzanieZalacznikami
                            .PobierzNazwePlikuZalacznikaDoWyswietlenia(
                                sciezkaZalacznika);
                }
            }
        }

        #endregion

        #region lookUpEditMiejscaPrzychodu

        /// <summary>
        /// Button 1 clears the selected place and button 2 opens the dialog for a new place. Other
        /// buttons keep the editor's default behaviour.
        /// </summary>
        private void lookUpEditMiejscaPrzychodu_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1) // Czyszczenie
            {
                (sender as DevExpress.XtraEditors.BaseEdit).EditValue = null;
            }
            else if (e.Button.Index == 2) // Dodaj nowe miejsce
            {
                dodajNoweMiejsce();
            }
        }

        /// <summary>
        /// This method is reached only through button 2 of the income place editor.
        /// </summary>
        private void dodajNoweMiejsce()
        {
            // The demo limit is checked before any dialog opens; when it blocks, the warning has
            // already been shown.
            if (!moznaDodacNoweMiejscePrzychodu()) { return; }

            // The dialog receives the current list of places.
            using (FormDodajEdytujMiejscePrzychodu formDodajEdytujMiejscePrzychodu = new FormDodajEdytujMiejscePrzychodu(TrybPracyOkna.Dodawanie, DostepneMiejscaPrzychodow))
            {
                if (formDodajEdytujMiejscePrzychodu.ShowDialog(this) == DialogResult.OK)
                {
                    // Only an OK result creates anything: the presenter builds the place from the
                    // dialog for the user's IdGrupaOsob. The new place is then appended to the
                    // available list and selected.
                    var miejscePrzychodu = prezenter.DodajMiejscePrzychodu(
                        formDodajEdytujMiejscePrzychodu,
                        _zalogowanyUzytkownik.IdGrupaOsob);

                    this.DostepneMiejscaPrzychodow.Add(miejscePrzychodu);

                    this.MiejscePrzychodu = miejscePrzychodu;
                }
            }
        }

        private bool moznaDodacNoweMiejscePrzychodu()
        {
            // The variable is true when adding is allowed. In the demo version adding is allowed
            // only while fewer than 2 places exist: with 0 or 1 places it passes, with 2 the
            // warning opens and false is returned. Outside the demo version it is always true.
            bool programWTestowej = ProgramJestWWersjiDemo() ? DostepneMiejscaPrzychodow.Count < 2 : true;

            if (!programWTestowej)
            {
                using (FormOstrzezenieOWersjiDemo formOstrzezenieOWersjiDemo = new FormOstrzezenieOWersjiDemo(Program.WersjaProgramu))
                {
                    formOstrzezenieOWersjiDemo.ShowDialog(this);
                }
            }

            return programWTestowej;
        }

        #endregion

        #region tagiTokenEdit

        /// <summary>
        /// Blank text and text matching the editor's NullText are left unvalidated, so IsValid
        /// keeps its incoming value for them.
        /// </summary>
        private void tagiTokenEdit_ValidateToken(object sender, DevExpress.XtraEditors.TokenEditValidateTokenEventArgs e)
        {
            DevExpress.XtraEditors.TokenEdit tokenEdit = (DevExpress.XtraEditors.TokenEdit)sender;

            if (!string.IsNullOrWhiteSpace(e.Description) && e.Description.CompareToUseInvariantCulture(tokenEdit.Properties.NullText, true) != 0)
            {
                List<string> tekstyTokenow = new List<string>();

                // The descriptions of the tokens already entered are collected, with GetTokenList
                // called again on each pass and for each element.
                for (int i = 0; i < tokenEdit.GetTokenList().Count; i++)
                {
                    tekstyTokenow.Add(tokenEdit.GetTokenList()[i].Description);
                }

                // A token is rejected when an existing one has the same description. List.Contains
                // compares exactly, so "Food" and "food" are both accepted.
                e.IsValid = !tekstyTokenow.Contains(e.Description);
            }
        }

        #endregion

        #region Ustawienia okna

        /// <summary>
        /// Saving from the menu always includes the layout. A failure is logged and shown, and the
        /// window stays open.
        /// </summary>
        private void zapiszLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                zapiszUstawieniaOkna(zapiszUstawienieLayouta: true);
            }
            catch (Exception ex)
            {
                string komunikat = $"{t("Błąd podczas zapisu ustawień okna")}.\n{ex.Message}";
                Program.Ustawienia.DziennikZdarzen.DodajBlad(komunikat, ex);

                XtraMessageBox.Show(
                    this,
                    komunikat,
                    t("BŁĄD !!!"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A currency change revalidates all controls. The savings handler reaches this method too.
        /// </summary>
        private void lookUpEditWaluty_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
        }

        ///<summary>
        /// Zapisuje ustawienia okna
        ///</summary>
        ///<param name="zapiszUstawienieLayouta">Określa czy zapisać układ okna</param>
        private void zapiszUstawieniaOkna(bool zapiszUstawienieLayouta)
        {
            // After a reset request nothing is written, so the settings are not rewritten with the
            // current layout.
            if (_zalogowanyUzytkownik.UstawieniaProgramu.ZresetujUstawieniaOknaPrzychody) return;

            byte[] layout;

            // With true the current layout is serialized to bytes. With false the layout bytes
            // loaded earlier are reused, or null if none were loaded, so the stored layout is kept
            // while the other settings change.
            if (zapiszUstawienieLayouta)
            {
                using (MemoryStream memoryStream = new MemoryStream())
                {
                    this.layoutControl.SaveLayoutToStream(memoryStream);
                    memoryStream.Position = 0;
                    layout = memoryStream.ToArray();
                }
            }
            else
            {
                layout = _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody != null ? _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.LayoutXML : null;
            }

            // Everything except the layout is always taken from the current window. The default
            // category and savings account are stored as ids, or null when nothing is selected or
            // the value has another type.
            UstawieniaOkna ustawieniaOkna = new UstawieniaOkna
            {
                LayoutXML = layout,
                JestZmaksymalizowane = WindowState == FormWindowState.Maximized,
                UruchomToSamoOknoPoZamknieciu = zamknijIDodajBarCheckItem.Checked,
                DomyslnaKategoria = (this.treeListLookUpEditDomyslnaKategoria.EditValue as KategoriaPrzychodow)?.IdKategoriaPrzychodow,
                DomyslnaOszczednosc = (this.lookUpEditDomyslnaOszczednosc.EditValue as vOszczednosc)?.IdOszczednosc,
                UstawAktualnaDateGodzine = this.checkEditUstawAutomatycznieGodzine.Checked
            };

            // Position and size are recorded only in the normal state, so closing while maximized
            // or minimized does not store those coordinates; they stay as UstawieniaOkna sets
            // them.
            if (WindowState == FormWindowState.Normal)
            {
                ustawieniaOkna.X = Location.X;
                ustawieniaOkna.Y = Location.Y;
                ustawieniaOkna.Wysokosc = Height;
                ustawieniaOkna.Szerokosc = Width;
            }

            // The result is stored as an XML string.
            _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychodyXML = XMLSerializer.Serializuj(ustawieniaOkna);
        }

        /// <summary>
        /// Reading from the menu restores only the layout and the property names, not the window
        /// state or the defaults. Errors are logged and shown in the same way as on save.
        /// </summary>
        private void odczytajLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                odczytajUstawieniaOkna(true, this._kolumnyGridaPrzychody);
            }
            catch (Exception ex)
            {
                string komunikat = $"{t("Błąd podczas odczytu ustawień okna")}.\n{ex.Message}";
                Program.Ustawienia.DziennikZdarzen.DodajBlad(komunikat, ex);

                XtraMessageBox.Show(
                    this,
                    komunikat,
                    t("BŁĄD !!!"),
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Nothing is reset here. The flag is only set, which makes every later save skip writing.
        /// </summary>
        private void resetujLayoutBarButtonItem_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            _zalogowanyUzytkownik.UstawieniaProgramu.ZresetujUstawieniaOknaPrzychody = true;

            XtraMessageBox.Show(
                this,
                t("Zmiany będą widoczne po ponownym otwarciu okna."),
                t("Informacja"),
                MessageBoxButtons.OK,
                MessageBoxIcon.Information);
        }

        /// <summary>
        /// Metoda odczytuje ustawienia okna
        /// </summary>
        private void odczytajUstawieniaOkna(bool tylkoLayout, Dictionary<string, string> kolumnyGridaPrzychody)
        {
            // With no stored settings nothing is restored, but the property names are still read
            // at the end.
            if (_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody != null)
            {
                // The layout is restored only when stored bytes exist.
                if (_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.LayoutXML != null)
                {
                    using (Stream stream = new MemoryStream(_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.LayoutXML))
                    {
                        this.layoutControl.RestoreLayoutFromStream(stream);
                    }
                }

                // Window state, behaviour and defaults are restored only when more than the layout
                // is requested.
                if (!tylkoLayout)
                {
                    if (_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.JestZmaksymalizowane)
                    {
                        WindowState = FormWindowState.Maximized;
                    }
                    else
                    {
                        // A window stored in the normal state gets its saved location and size
                        // back.
                        WindowState = FormWindowState.Normal;
                        Location = new Point(_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.X, _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.Y);
                        Size = new Size(_zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.Szerokosc, _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.Wysokosc);
                    }

                    // wysrodkujOkno runs in both branches, after the state and size have been set.
                    wysrodkujOkno();

                    // The stored settings turn the reopen-after-close option and the automatic
                    // date and time checkbox back on or off.
                    DodajKolejnyPrzychod = _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.UruchomToSamoOknoPoZamknieciu;
                    checkEditUstawAutomatycznieGodzine.Checked = _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.UstawAktualnaDateGodzine;

                    // The defaults are looked up by id in the currently available lists. A missing
                    // or null id makes FirstOrDefault return null, which leaves the editor empty.
                    this.lookUpEditDomyslnaOszczednosc.EditValue =
                        DostepneOszczednosci.FirstOrDefault(f =>
                            f.IdOszczednosc == _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.DomyslnaOszczednosc);

                    this.treeListLookUpEditDomyslnaKategoria.EditValue =
                        DrzewoKategoriiPrzychodow.FirstOrDefault(f =>
                            f.IdKategoriaPrzychodow == _zalogowanyUzytkownik.UstawieniaProgramu.UstawieniaOknaPrzychody.DomyslnaKategoria);
                }
            }

            // The user property names are read in every case, including layout-only reads and when
            // no settings were stored.
            odczytajNazwyWlasciwosciUzytkownika(kolumnyGridaPrzychody);
        }

        #endregion
    }
}
