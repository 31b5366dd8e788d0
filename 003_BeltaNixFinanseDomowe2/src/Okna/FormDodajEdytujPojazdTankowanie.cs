/*
 * Add-or-edit dialog for a single vehicle refuelling entry, acting as the view for
 * OknoDodajPojazdTankowaniePrezenter: each field is a property over a DevExpress editor, and the
 * database and input data go straight to the presenter. A public constructor builds the presenter
 * first, then subscribes to its own PropertyChanged and calls ustawKontrolki. That method sets the
 * captions and shows one, two or three rows of expense lookups and refuelling-type combos
 * depending on RodzajPaliwa, shrinking the form for each hidden row. Edits to the quantity control
 * re-run field validation and ask the presenter whether OK may be enabled.
 * SprawdzeniePoprawnosciTankowania is handed to the base class as SprawdzenieHandler, and
 * ZwolnijZasoby detaches the handler and disposes the presenter.
 */
namespace BeltaNix.FinanseDomowe2.Okna
{
    using DevExpress.Utils;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.DXErrorProvider;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraTab;
    using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy.Spalanie;
    using DralaVel.FinanseDomowe2;
    using DralaVel.FinanseDomowe2.BLL;
    using DralaVel.Wspolne;
    using DralaVel.FinanseDomowe2.DAL.BazaDanych;
    using DralaVel.FinanseDomowe2.DAL.Encje;
    using DralaVel.FinanseDomowe2.MVP.Models;
    using DralaVel.FinanseDomowe2.MVP.Presenters;
    using DralaVel.FinanseDomowe2.MVP.Views;
    using DralaVel.Kontrolki;
    using DralaVel.Wspolne.Extensions;
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;

    /// <summary>
    /// Formatka do dodawania nowego tankowania do bazy danych
    /// </summary>
    public partial class FormDodajEdytujPojazdTankowanie : BazoweOknoOKCancel, IOknoDodajEdytujPojazdTankowanie
    {
        #region ---------- zmienne prywatne i konstruktor ----------

        /// <summary>
        /// Created in each public constructor and disposed in ZwolnijZasoby. Stays null until the
        /// presenter constructor returns, so every read goes through a null-conditional.
        /// </summary>
        private OknoDodajPojazdTankowaniePrezenter prezenter = null;

        /// <summary>
        /// Add or edit mode, kept so SprawdzeniePoprawnosciTankowania can choose the matching error
        /// prefix later.
        /// </summary>
        private TrybPracyOkna _trybPracy;

        /// <summary>
        /// Konstruktor formatki
        /// </summary>
        private FormDodajEdytujPojazdTankowanie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik)
        {
            // Controls must exist before anything else runs, because both public constructors go
            // on to configure them through ustawKontrolki after chaining here.
            InitializeComponent();

            // The database and user are not stored by the form; they are checked here only because
            // the public constructors pass them on to the presenter.
            if (db == null)
                throw new NullReferenceException("Baza danych");

            if (zalogowanyUzytkownik == null)
                throw new NullReferenceException("Zalogowany użytkownik");

            _trybPracy = trybPracy;

            // Registers the final validation with the base class; it returns null when the entry
            // is acceptable, or a message when it is not.
            SprawdzenieHandler = SprawdzeniePoprawnosciTankowania;
        }

        /// <inheritdoc />
        public FormDodajEdytujPojazdTankowanie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, Dictionary<string, string> kolumnyGridaTankowania, vPojazdTankowanie tankowanie = null)
            : this(trybPracy, db, zalogowanyUzytkownik)
        {
            // Overload for a new entry, or for editing when an existing tankowanie is passed (it
            // defaults to null). The presenter receives the view itself, so it can set properties
            // on the form from its own constructor.
            prezenter = new OknoDodajPojazdTankowaniePrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, tankowanie);

            // Subscribed only after the presenter exists, so any onChange raised while the
            // presenter was being built does not reach the handler. The handler also reads
            // prezenter, which is already assigned at this point.
            PropertyChanged += FormDodajEdytujTankowanie_PropertyChanged;
            // Runs after the presenter, so values the presenter has already put on the view,
            // RodzajPaliwa above all, decide which rows are shown.
            ustawKontrolki(trybPracy, kolumnyGridaTankowania);
        }

        /// <inheritdoc />
        public FormDodajEdytujPojazdTankowanie(TrybPracyOkna trybPracy, BazaDanych db, Uzytkownik zalogowanyUzytkownik, vPojazd pojazd,
            IList<vWydatek> wszystkieWydatki, Dictionary<string, string> kolumnyGridaTankowania, vWydatek wydatekDoTankowania)
           : this(trybPracy, db, zalogowanyUzytkownik)
        {
            // Overload that starts the entry from an existing expense (wydatekDoTankowania)
            // instead of from an existing refuelling record.
            prezenter = new OknoDodajPojazdTankowaniePrezenter(this, db, zalogowanyUzytkownik, pojazd, wszystkieWydatki, wydatekDoTankowania);

            PropertyChanged += FormDodajEdytujTankowanie_PropertyChanged;
            // Same order as the other overload: presenter first, then the handler, then control
            // setup.
            ustawKontrolki(trybPracy, kolumnyGridaTankowania);
        }

        #endregion ---------- zmienne prywatne i konstruktor ----------


        #region ---------- zdarzenia kontrolek ----------

        /// <summary>
        /// Formats the form's Przebieg value with digit grouping and up to eleven decimals, using
        /// current-culture separators. For example, 123456.5 is shown as "123,456.5" under an
        /// English culture, and 1234 as "1,234".
        /// </summary>
        private void textEditPrzebieg_CustomDisplayText(object sender, CustomDisplayTextEventArgs e)
        {
            if (e.Value != null)
                e.DisplayText = string.Format("{0:#,##0.###########}", Przebieg);
        }

        /// <summary>
        /// Shared by the mileage editor and the three number editors l1–l3. A value that converts
        /// to zero is cleared on focus, so the user types into an empty box instead of after a 0.
        /// </summary>
        private void textEditPrzebieg_Enter(object sender, EventArgs e)
        {
            if (((TextEdit)sender).EditValue != null && ((TextEdit)sender).EditValue.ToString().ToDouble() == 0)
                ((TextEdit)sender).EditValue = null;
        }

        /// <summary>
        /// Shared with l1–l3. Null, text that decimal.TryParse rejects, and any value equal to zero
        /// all become null and the event is marked handled. For example, "0" and "abc" both end up
        /// as null, while "150" is left to the editor's default parsing.
        /// </summary>
        private void textEditPrzebieg_ParseEditValue(object sender, ConvertEditValueEventArgs e)
        {
            if (e.Value == null
                || decimal.TryParse(e.Value.ToString(), out _) == false
                || e.Value.ToString().ToDecimal() == 0)
            {
                // Setting Handled stops the editor from running its own conversion, which would
                // otherwise replace the null.
                e.Value = null;
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Shared by all three expense lookups. Index 1 is the Delete button, the second one added
        /// after Combo in each lookup's button list, so clicking it clears the chosen expense.
        /// </summary>
        private void wydatkiGridLookUpEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Index == 1)
            {
                GridLookUpEdit gridLookUpEdit = sender as GridLookUpEdit;

                // The cast guards against a sender that is not a GridLookUpEdit; in that case
                // nothing is cleared.
                if (gridLookUpEdit != null)
                    gridLookUpEdit.EditValue = null;
            }
        }

        /// <summary>
        /// Wired only to the first expense lookup. The copy-station button depends on expense 1
        /// alone, so it is disabled again as soon as that lookup is cleared.
        /// </summary>
        private void wydatkiGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            simpleButtonUstawZMiejscaWydatku.Enabled = WybranyWydatek1 != null;
        }

        /// <summary>
        /// The very large AutoPopDelay keeps the hint open until simpleButtonPomocPrzebieg_Leave
        /// restores the normal delay. The hint appears at the mouse position, not at the button.
        /// </summary>
        private void simpleButtonPomocPrzebieg_Click(object sender, EventArgs e)
        {
            toolTipController.AutoPopDelay = 100000000;

            SuperToolTip pomoc = utworzSuperTip($"{t("Informacja")}", $"{t("Przebieg w momencie tankowania pojazdu.")}", null);

            ToolTipControllerShowEventArgs toolTip = new ToolTipControllerShowEventArgs();
            toolTip.SuperTip = pomoc;
            toolTip.ToolTipType = ToolTipType.SuperTip;
            // ShowHint with a SuperTip args object displays the rich tooltip built by
            // utworzSuperTip, not a plain text hint.
            toolTipController.ShowHint(toolTip, Cursor.Position);
        }

        private void simpleButtonPomocPrzebieg_Leave(object sender, EventArgs e)
        {
            // Restores the 5000 ms delay that the click raised, and closes any hint still on
            // screen, so other tooltips on this controller behave normally again.
            toolTipController.AutoPopDelay = 5000;
            toolTipController.HideHint();
        }

        /// <summary>
        /// Shared by the three lookup grid views. Only the Kwota columns use ColumnSortMode.Custom,
        /// so this branch is the only one that sorts. It orders rows by the numeric Kwota of each
        /// vWydatek, not by the bound display field KwotaWyswietlana.
        /// </summary>
        private void gridLookUpEditWView_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            if (e.Column == gridColumnWyd1Kwota || e.Column == gridColumnWyd2Kwota || e.Column == gridColumnWyd3Kwota)
            {
                vWydatek wydatek1 = e.RowObject1 as vWydatek;
                vWydatek wydatek2 = e.RowObject2 as vWydatek;

                // For every other column Handled stays false and the grid sorts by its default
                // rules.
                e.Handled = true;
                e.Result = wydatek1.Kwota.CompareTo(wydatek2.Kwota);
            }
        }

        private void simpleButtonUstawZMiejscaWydatku_Click(object sender, EventArgs e)
        {
            // Copies the place name of expense 1 into the fuel-station field. When no expense is
            // chosen nothing changes, so a station the user already typed is kept.
            if (WybranyWydatek1 != null)
            {
                mruEditStacjaPaliw.EditValue = WybranyWydatek1.NazwaMiejscaWydatku;
            }
        }

        /// <summary>
        /// Re-validates first, so the error icon on the mileage field is current before any
        /// dependent logic runs.
        /// </summary>
        private void textEditPrzebieg_EditValueChanged(object sender, EventArgs e)
        {
            SprawdzPoprawnoscDanychWKontrolkach();
            // Calls the form's handler directly instead of raising the event, so no other
            // PropertyChanged subscriber receives this notification.
            FormDodajEdytujTankowanie_PropertyChanged(sender, new System.ComponentModel.PropertyChangedEventArgs(nameof(Przebieg)));
        }

        private void ucTankowanieIlosc_EditValueChanged(object sender, EventArgs e)
        {
            // A quantity edit re-checks the "enter an amount" error. The Tankowanie1 name makes
            // the handler ask the presenter whether OK may be enabled, and the other two slots
            // belong to the same control.
            SprawdzPoprawnoscDanychWKontrolkach();
            FormDodajEdytujTankowanie_PropertyChanged(sender, new System.ComponentModel.PropertyChangedEventArgs(nameof(Tankowanie1)));
        }

        #endregion ---------- zdarzenia kontrolek ----------


        #region ---------- metody ----------

        /// <summary>
        /// Only Dodawanie and Edycja are accepted. In edit mode the OK button keeps the caption it
        /// already has. Any other mode throws before a single control is changed.
        /// </summary>
        private void ustawKontrolki(TrybPracyOkna trybPracy, Dictionary<string, string> kolumnyGridaTankowania)
        {
            // ---------- GUI ----------

            switch (trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    Text = t("Dodaj nowe tankowanie");
                    group_Zawartosc.Text = t("Nowe tankowanie");
                    btn_OK.Text = t("Dodaj");
                    break;
                case TrybPracyOkna.Edycja:
                    Text = t("Edytuj tankowanie");
                    group_Zawartosc.Text = t("Zmień tankowanie");
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy");
            }

            // Captions are set in code even though the designer already gives them text, so they
            // all pass through t, like every other visible string on this form.
            xtraTabPagePodstawowe.Text = t("Informacje podstawowe");
            xtraTabPageZaawansowane.Text = t("Informacje dodatkowe");
            xtraTabPageWlasciwosciUzytkownika.Text = t("Właściwości użytkownika");

            labelControl1.Text = $"{t("Ilość")}:";
            labelControl8.Text = $"{t("Cena")}:";
            labelControl2.Text = $"{t("Przebieg")}:";
            labelControl3.Text = $"{t("Data dodania")}:";
            labelControl4.Text = $"{t("Komentarz")}:";
            labelControlW1.Text = $"{t("Wydatek")}:";
            labelControlW2.Text = $"{t("Wydatek")} 2:";
            labelControlW3.Text = $"{t("Wydatek")} 3:";
            labelControlJezeliOsobno.Text = t("Jeżeli za paliwa płacono osobno");
            labelControl6.Text = $"{t("Stacja paliw")}:";
            labelControl7.Text = $"{t("Rodzaj tankowania")}:";

            // User-defined column names come from kolumnyGridaTankowania, keyed by property name
            // such as "KolumnaString1". A missing key, or a value that is empty or only
            // whitespace, falls back to "Tekst1" and similar. For example, an entry KolumnaFloat2
            // → "Litry AdBlue" gives the label "Litry AdBlue:". The dictionary itself must not be
            // null.
            string wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaString1)) ? kolumnyGridaTankowania[nameof(KolumnaString1)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Tekst")}1" : wynik;
            labelControlT1.Text = $"{wynik}:";

            wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaString2)) ? kolumnyGridaTankowania[nameof(KolumnaString2)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Tekst")}2" : wynik;
            labelControlT2.Text = $"{wynik}:";

            wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaString3)) ? kolumnyGridaTankowania[nameof(KolumnaString3)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Tekst")}3" : wynik;
            labelControlT3.Text = $"{wynik}:";

            wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaFloat1)) ? kolumnyGridaTankowania[nameof(KolumnaFloat1)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Liczba")}1" : wynik;
            labelControlL1.Text = $"{wynik}:";

            wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaFloat2)) ? kolumnyGridaTankowania[nameof(KolumnaFloat2)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Liczba")}2" : wynik;
            labelControlL2.Text = $"{wynik}:";

            wynik = kolumnyGridaTankowania.ContainsKey(nameof(KolumnaFloat3)) ? kolumnyGridaTankowania[nameof(KolumnaFloat3)] : null;
            wynik = string.IsNullOrWhiteSpace(wynik) ? $"{t("Liczba")}3" : wynik;
            labelControlL3.Text = $"{wynik}:";

            // Both the quantity control and the price control adjust their own inputs to
            // RodzajPaliwa, so it must already hold its final value at this point.
            ucTankowanieIlosc.UstawTankowanieZaleznieOdRodzajuPaliwa(RodzajPaliwa);
            ucTankowanieCena.UstawCeneZaleznieOdRodzajuPaliwa(RodzajPaliwa);

            wydatki1GridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z tankowaniem")}]";
            gridColumnWyd1NaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWyd1Kwota.Caption = $"{t("Kwota")}";
            gridColumnWyd1CzymZaplacono.Caption = $"{t("Czym zapłacono")}";
            gridColumnWyd1Kiedy.Caption = $"{t("Kiedy")}";
            gridColumnWyd1Kto.Caption = $"{t("Kto")}";
            // DisplayMember decides the text shown in the closed lookup. The grid columns below
            // only affect the drop-down list.
            wydatki1GridLookUpEdit.Properties.DisplayMember = $"{nameof(vWydatek.NazwaWydatku)}";

            wydatki2GridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z tankowaniem")}]";
            gridColumnWyd2NaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWyd2Kwota.Caption = $"{t("Kwota")}";
            gridColumnWyd2CzymZaplacono.Caption = $"{t("Czym zapłacono")}";
            gridColumnWyd2Kiedy.Caption = $"{t("Kiedy")}";
            gridColumnWyd2Kto.Caption = $"{t("Kto")}";
            wydatki2GridLookUpEdit.Properties.DisplayMember = $"{nameof(vWydatek.NazwaWydatku)}";

            wydatki3GridLookUpEdit.Properties.NullText = $"[{t("wydatek powiązany z tankowaniem")}]";
            gridColumnWyd3NaCo.Caption = $"{t("Podkategoria")} ({t("Na co")})";
            gridColumnWyd3Kwota.Caption = $"{t("Kwota")}";
            gridColumnWyd3CzymZaplacono.Caption = $"{t("Czym zapłacono")}";
            gridColumnWyd3Kiedy.Caption = $"{t("Kiedy")}";
            gridColumnWyd3Kto.Caption = $"{t("Kto")}";
            wydatki3GridLookUpEdit.Properties.DisplayMember = $"{nameof(vWydatek.NazwaWydatku)}";

            // Clearing first allows this method to be re-run without adding duplicate entries.
            // Each item stores the RodzajTankowania value itself, which RodzajTankowania1–3 later
            // unbox. Image index 0 or 1 refers to the full and low icons in
            // imageCollectionRodzajTankowania.
            imageComboBoxEditRodzajTankowania1.Properties.Items.Clear();
            imageComboBoxEditRodzajTankowania1.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.DoPelna.GetEnumDescription()), RodzajTankowania.DoPelna, 0));
            imageComboBoxEditRodzajTankowania1.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.Niepelne.GetEnumDescription()), RodzajTankowania.Niepelne, 1));

            imageComboBoxEditRodzajTankowania2.Properties.Items.Clear();
            imageComboBoxEditRodzajTankowania2.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.DoPelna.GetEnumDescription()), RodzajTankowania.DoPelna, 0));
            imageComboBoxEditRodzajTankowania2.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.Niepelne.GetEnumDescription()), RodzajTankowania.Niepelne, 1));

            imageComboBoxEditRodzajTankowania3.Properties.Items.Clear();
            imageComboBoxEditRodzajTankowania3.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.DoPelna.GetEnumDescription()), RodzajTankowania.DoPelna, 0));
            imageComboBoxEditRodzajTankowania3.Properties.Items.Add(new ImageComboBoxItem(t(RodzajTankowania.Niepelne.GetEnumDescription()), RodzajTankowania.Niepelne, 1));

            // Uzytkownik musi posiadac dostep do modulu wspomagajacego wydatki
            bool opcjonalnyModuldWydatkowy = Program.Ustawienia.ManagerModulow[ModulWProgramie.WydatkiZWielomaKategoriami];

            // The button is shown only when the optional expenses module is active. It starts
            // enabled only if expense 1 is already chosen, and
            // wydatkiGridLookUpEdit_EditValueChanged keeps it in step after that.
            simpleButtonUstawZMiejscaWydatku.ToolTip = t("Ustaw z nazwy miejsca wydatku");
            simpleButtonUstawZMiejscaWydatku.Visible = opcjonalnyModuldWydatkowy;
            simpleButtonUstawZMiejscaWydatku.Enabled = opcjonalnyModuldWydatkowy && WybranyWydatek1 != null;
            textEditKomentarz.Properties.NullText = $"[{t("dodatkowy komentarz")}]";


            // Both layout methods switch rows on or off for the same fuel cases that
            // ustawMinRozmiarZaleznieOdRodzajuPaliwa removes height for. If a fuel case is changed
            // in one of them, the others need the same change.
            ustawKontrolkiZWydatkamiZaleznieOdRodzajuPaliwa(RodzajPaliwa);
            ustawKontrolkiZRodzajemTankowaniaZaleznieOdRodzajuPaliwa(RodzajPaliwa);


            // ---------- ograniczenia mozliwosci wprowadzania danych tekstowych ----------

            textEditPrzebieg.Properties.MaxLength = 10;

            // Length limits come from program-wide settings, so names, comments and amounts match
            // the limits used elsewhere in the program.
            mruEditStacjaPaliw.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            textEditKomentarz.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKomentarzy;

            // The user-defined number fields share the amount length limit.
            l1TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l2TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            l3TextEdit.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscKwot;
            // Runs after the control heights are final, because the height it removes is read from
            // the expense lookups and the note label.
            ustawMinRozmiarZaleznieOdRodzajuPaliwa(RodzajPaliwa);

            // Widest of the main-tab labels and the three expense labels. The expense labels sit
            // in a nested table whose first column sizes to its contents.
            int maxSzerokosc = Math.Max(labelControlW3.Width, Math.Max(labelControlW2.Width, Math.Max(labelControlW1.Width, Math.Max(
                    Math.Max(labelControl3.Width, labelControl2.Width), Math.Max(labelControl8.Width, labelControl1.Width)))));

            // Widening expense label 1's left margin makes the nested label column as wide as the
            // outer one, so the expense lookups line up with the editors above. With the designer
            // widths of 68 for "Data dodania:" and 47 for "Wydatek:", the margin becomes 68 − 47 +
            // 3 = 24; the extra 3 keeps the original left margin.
            if (labelControlW1.Size.Width < maxSzerokosc)
                labelControlW1.Margin = new Padding(maxSzerokosc - labelControlW1.Size.Width + 3, labelControlW1.Margin.Top, labelControlW1.Margin.Right, labelControlW1.Margin.Bottom);

            // Grows the form for any font size other than 8.25, by 43 px in width and 17 px in
            // height per point of difference. Because the difference is absolute, a smaller font
            // also enlarges the form. For example, size 9 adds (int)(0.75·43) = 32 px in width and
            // (int)(0.75·17) = 12 px in height.
            Size = new System.Drawing.Size(Width + (int)(Math.Abs(Font.Size - 8.25) * 43), Height + (int)(Math.Abs(Font.Size - 8.25) * 17));
        }

        /// <summary>
        /// Removes the height of expense rows that are hidden, from both MinimumSize and Size. Each
        /// hidden lookup counts as three times its height. With designer heights of 20 and 13, a
        /// single fuel or a null fuel removes 60 + 60 + 13 = 133 px, so the minimum height drops
        /// from 510 to 377.
        /// </summary>
        private void ustawMinRozmiarZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            int zmianaWysokosci = 0;

            // No fuel type leaves a single expense row, the same as a single fuel.
            if (rodzajPaliwa == null)
            {
                zmianaWysokosci += wydatki2GridLookUpEdit.Height * 3;
                zmianaWysokosci += wydatki3GridLookUpEdit.Height * 3;
                zmianaWysokosci += labelControlJezeliOsobno.Height;
            }
            else
            {
                switch (rodzajPaliwa)
                {
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Prad:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.LPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.CNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Wodor:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Nafta:
                        // Single fuel: both extra lookups and the "paid separately" note are
                        // hidden.
                        zmianaWysokosci += wydatki2GridLookUpEdit.Height * 3;
                        zmianaWysokosci += wydatki3GridLookUpEdit.Height * 3;
                        zmianaWysokosci += labelControlJezeliOsobno.Height;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaCNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaPrad:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad:
                        // Two-fuel kinds, AdBlue included, keep the second lookup and the note, so
                        // only the third lookup's share (60 px at the designer height) is removed.
                        zmianaWysokosci += wydatki3GridLookUpEdit.Height * 3;
                        break;
                    // Three fuels show every row, so the size is left as it is.
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad:
                        break;
                    default:
                        // Any new fuel kind must be added here as well; otherwise opening the
                        // dialog for it throws.
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }

            // MinimumSize is reduced before Size, so the smaller height is not immediately raised
            // back to the old minimum.
            MinimumSize = new System.Drawing.Size(MinimumSize.Width, MinimumSize.Height - zmianaWysokosci);
            Size = new System.Drawing.Size(Size.Width, Size.Height - zmianaWysokosci);
        }

        /// <summary>
        /// Shows one refuelling-type combo per fuel the vehicle uses. The labels next to the combos
        /// name the fuel only when there is more than one. Combos that are hidden are also
        /// disabled.
        /// </summary>
        private void ustawKontrolkiZRodzajemTankowaniaZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            if (rodzajPaliwa == null)
            {
                // nie jest wybrane nic
                labelControlRT1.Text = $"";
                labelControlRT1.Visible = false;
                imageComboBoxEditRodzajTankowania1.Visible = true;
                imageComboBoxEditRodzajTankowania1.Enabled = true;

                labelControlRT2.Text = $"";
                labelControlRT2.Visible = false;
                imageComboBoxEditRodzajTankowania2.Visible = false;
                imageComboBoxEditRodzajTankowania2.Enabled = false;

                labelControlRT3.Text = $"";
                labelControlRT3.Visible = false;
                imageComboBoxEditRodzajTankowania3.Visible = false;
                imageComboBoxEditRodzajTankowania3.Enabled = false;
            }
            else
            {
                switch (rodzajPaliwa)
                {
                    // Petrol combined with LPG or with CNG: the second combo is labelled as gas.
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaCNG:
                        labelControlRT1.Text = t("Benzyna");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("Gaz");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG:
                        labelControlRT1.Text = t("Ropa");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("Gaz");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    // The second combo covers AdBlue.
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue:
                        labelControlRT1.Text = t("Ropa");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("AdBlue");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaPrad:
                        labelControlRT1.Text = t("Benzyna");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("Prąd");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad:
                        labelControlRT1.Text = t("Ropa");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("Prąd");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    // The only case that uses all three combos: petrol, gas and electricity.
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad:
                        labelControlRT1.Text = t("Benzyna");
                        labelControlRT1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = t("Gaz");
                        labelControlRT2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Visible = true;
                        imageComboBoxEditRodzajTankowania2.Enabled = true;

                        labelControlRT3.Text = $"{t("Prąd")}";
                        labelControlRT3.Visible = true;
                        imageComboBoxEditRodzajTankowania3.Visible = true;
                        imageComboBoxEditRodzajTankowania3.Enabled = true;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Prad:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.LPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.CNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Wodor:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Nafta:
                        labelControlRT1.Text = $"";
                        labelControlRT1.Visible = false;
                        imageComboBoxEditRodzajTankowania1.Visible = true;
                        imageComboBoxEditRodzajTankowania1.Enabled = true;

                        labelControlRT2.Text = $"";
                        labelControlRT2.Visible = false;
                        imageComboBoxEditRodzajTankowania2.Visible = false;
                        imageComboBoxEditRodzajTankowania2.Enabled = false;

                        labelControlRT3.Text = $"";
                        labelControlRT3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Visible = false;
                        imageComboBoxEditRodzajTankowania3.Enabled = false;
                        break;
                    default:
                        // An unknown fuel kind throws, as it does in the two sibling methods.
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }
        }

        /// <summary>
        /// Same fuel cases as the refuelling-type method, applied to the expense lookups and to the
        /// note that explains the extra expense rows.
        /// </summary>
        private void ustawKontrolkiZWydatkamiZaleznieOdRodzajuPaliwa(RodzajPaliwa? rodzajPaliwa)
        {
            if (rodzajPaliwa == null)
            {
                // nie jest wybrane nic
                labelControlW1.Text = $"{t("Wydatek")}:";
                labelControlW1.Visible = true;
                wydatki1GridLookUpEdit.Visible = true;
                wydatki1GridLookUpEdit.Enabled = true;

                labelControlW2.Text = $"{t("Wydatek")} 2:";
                // Hidden lookups are disabled as well, which also takes them out of keyboard tab
                // navigation.
                labelControlW2.Visible = false;
                wydatki2GridLookUpEdit.Visible = false;
                wydatki2GridLookUpEdit.Enabled = false;

                labelControlW3.Text = $"{t("Wydatek")} 3:";
                labelControlW3.Visible = false;
                wydatki3GridLookUpEdit.Visible = false;
                wydatki3GridLookUpEdit.Enabled = false;

                labelControlJezeliOsobno.Visible = false;
            }
            else
            {
                switch (rodzajPaliwa)
                {
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Benzyna:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Prad:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowy:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.LPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.CNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Wodor:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.Nafta:
                        labelControlW1.Text = $"{t("Wydatek")}:";
                        labelControlW1.Visible = true;
                        wydatki1GridLookUpEdit.Visible = true;
                        wydatki1GridLookUpEdit.Enabled = true;

                        labelControlW2.Text = $"{t("Wydatek")} 2:";
                        labelControlW2.Visible = false;
                        wydatki2GridLookUpEdit.Visible = false;
                        wydatki2GridLookUpEdit.Enabled = false;

                        labelControlW3.Text = $"{t("Wydatek")} 3:";
                        labelControlW3.Visible = false;
                        wydatki3GridLookUpEdit.Visible = false;
                        wydatki3GridLookUpEdit.Enabled = false;

                        labelControlJezeliOsobno.Visible = false;
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaCNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyCNG:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaPrad:
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyPrad:

                        labelControlW1.Text = $"{t("Wydatek")}:";
                        labelControlW1.Visible = true;
                        wydatki1GridLookUpEdit.Visible = true;
                        wydatki1GridLookUpEdit.Enabled = true;

                        labelControlW2.Text = $"{t("Wydatek")} 2:";
                        labelControlW2.Visible = true;
                        wydatki2GridLookUpEdit.Visible = true;
                        wydatki2GridLookUpEdit.Enabled = true;

                        labelControlW3.Text = $"{t("Wydatek")} 3:";
                        labelControlW3.Visible = false;
                        wydatki3GridLookUpEdit.Visible = false;
                        wydatki3GridLookUpEdit.Enabled = false;

                        labelControlJezeliOsobno.Visible = true;
                        // The note text is set per case because the AdBlue case replaces it with
                        // its own wording.
                        labelControlJezeliOsobno.Text = t("Jeżeli za paliwa płacono osobno");
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.OlejNapedowyAdBlue:
                        labelControlW1.Text = $"{t("Wydatek")}:";
                        labelControlW1.Visible = true;
                        wydatki1GridLookUpEdit.Visible = true;
                        wydatki1GridLookUpEdit.Enabled = true;

                        labelControlW2.Text = $"{t("Wydatek")} 2:";
                        labelControlW2.Visible = true;
                        wydatki2GridLookUpEdit.Visible = true;
                        wydatki2GridLookUpEdit.Enabled = true;

                        labelControlW3.Text = $"{t("Wydatek")} 3:";
                        labelControlW3.Visible = false;
                        wydatki3GridLookUpEdit.Visible = false;
                        wydatki3GridLookUpEdit.Enabled = false;

                        labelControlJezeliOsobno.Visible = true;
                        // Diesel with AdBlue: the second expense row is meant for an AdBlue
                        // payment, not for a second fuel.
                        labelControlJezeliOsobno.Text = t("Jeżeli za AdBlue płacono osobno");
                        break;
                    case DralaVel.FinanseDomowe2.RodzajPaliwa.BenzynaLPGPrad:
                        labelControlW1.Text = $"{t("Wydatek")}:";
                        labelControlW1.Visible = true;
                        wydatki1GridLookUpEdit.Visible = true;
                        wydatki1GridLookUpEdit.Enabled = true;

                        labelControlW2.Text = $"{t("Wydatek")} 2:";
                        labelControlW2.Visible = true;
                        wydatki2GridLookUpEdit.Visible = true;
                        wydatki2GridLookUpEdit.Enabled = true;

                        labelControlW3.Text = $"{t("Wydatek")} 3:";
                        labelControlW3.Visible = true;
                        wydatki3GridLookUpEdit.Visible = true;
                        wydatki3GridLookUpEdit.Enabled = true;

                        labelControlJezeliOsobno.Visible = true;
                        labelControlJezeliOsobno.Text = t("Jeżeli za paliwa płacono osobno");
                        break;
                    default:
                        throw new NotSupportedException($"{t("Nieobsługiwany rodzaj paliwa")} '{rodzajPaliwa}'");
                }
            }
        }

        /// <summary>
        /// Pairs with xtraTabControl_SelectedPageChanging. Layout of all three tab tables is paused
        /// while the page switches and resumed here, so each table is laid out once after the
        /// switch.
        /// </summary>
        private void xtraTabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            tableLayoutPanelInformacjePodstawowe.ResumeLayout();
            tableLayoutPanelInformacjeDodatkowe.ResumeLayout();
            tableLayoutPanelWlasciwosciUzytkownika.ResumeLayout();
        }

        /// <summary>
        /// Paused on every page change, whichever page is leaving, so the resume calls always have
        /// a matching suspend.
        /// </summary>
        private void xtraTabControl_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            tableLayoutPanelInformacjePodstawowe.SuspendLayout();
            tableLayoutPanelInformacjeDodatkowe.SuspendLayout();
            tableLayoutPanelWlasciwosciUzytkownika.SuspendLayout();
        }

        /// <summary>
        /// Returns null when the entry can be saved; otherwise returns the mode's error prefix and
        /// a reason separated by a blank line. Checks run in order and the first failure wins. A
        /// null Przebieg passes, because null &lt; 0 is false for a nullable decimal.
        /// </summary>
        private string SprawdzeniePoprawnosciTankowania()
        {
            string blad;

            switch (_trybPracy)
            {
                case TrybPracyOkna.Dodawanie:
                    blad = t("Błąd podczas dodawania tankowania");
                    break;
                case TrybPracyOkna.Edycja:
                    blad = t("Błąd podczas edycji tankowania");
                    break;
                default:
                    throw new NotSupportedException($"Nieznany tryb pracy {_trybPracy}");
            }

            // Vehicle and person are checked before mileage, so a missing vehicle is reported even
            // when the mileage is also wrong.
            if (Pojazd == null)
                return $"{blad}.\n\n{t("Pojazd nie jest wybrany")}.";

            if (Osoba == null)
                return $"{blad}.\n\n{t("Osoba nie jest wybrana")}.";

            if (Przebieg < 0)
                return $"{blad}.\n\n{t("Przebieg nie może być mniejszy od zera")}.";

            return null;
        }

        #endregion ---------- metody ----------


        #region ---------- obsluga kontrolki przyciskow ----------

        /// <inheritdoc />
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // Set after base.OnLoad so focus lands on the quantity input when the dialog opens.
            ActiveControl = this.ucTankowanieIlosc;
        }

        #endregion ---------- obsluga kontrolki przyciskow ----------


        #region ---------- zwalnianie zasobow ----------

        /// <inheritdoc />
        protected override void ZwolnijZasoby()
        {
            // Detached before the presenter is disposed, so a late notification cannot reach the
            // handler while the presenter is being torn down or is already gone.
            PropertyChanged -= FormDodajEdytujTankowanie_PropertyChanged;

            if (prezenter != null)
            {
                prezenter.Dispose();
                prezenter = null;
            }

            // Base cleanup runs last, after this form's own objects are released.
            base.ZwolnijZasoby();
        }

        /// <inheritdoc />
        protected override void SprawdzPoprawnoscDanychWKontrolkach()
        {
            // Base checks first, then the quantity control validates its own inputs, then the
            // form-level errors are set.
            base.SprawdzPoprawnoscDanychWKontrolkach();

            ucTankowanieIlosc.SprawdzPoprawnoscDanychWKontrolkach();
            // An error is shown only when all three quantity slots are empty. For example, filling
            // just Tankowanie2 is enough to clear it.
            errorProvider.SetError(ucTankowanieIlosc, t("Podaj ilość zatankowanego paliwa"), Tankowanie1 == null && Tankowanie2 == null && Tankowanie3 == null ? ErrorType.Critical : ErrorType.None);

            // A null mileage counts as not negative, so an empty field shows no error here.
            errorProvider.SetError(textEditPrzebieg, t("Przebieg nie może być mniejszy od zera"), Przebieg < 0 ? ErrorType.Critical : ErrorType.None);
        }

        /// <summary>
        /// Only the quantity properties affect the OK button. The presenter decides whether it is
        /// enabled, and with no presenter the answer is false.
        /// </summary>
        private void FormDodajEdytujTankowanie_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == nameof(Tankowanie1) || e.PropertyName == nameof(Tankowanie2) || e.PropertyName == nameof(Tankowanie3))
            {
                PrzyciskOKAktywny = prezenter?.PrzyciskOKAktywny() ?? false;
            }
        }
        #endregion ---------- zwalnianie zasobow ----------


        #region ---------- interfejs IOknoDodajEdytujPojazdTankowanie ----------

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged for the given name when there are subscribers. It is used by the
        /// Przebieg, DataDodania and PrzyciskOKAktywny setters.
        /// </summary>
        void onChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                // uruchomienie zdarzenia PropertyChanged
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        /// <inheritdoc />
        public void UstawBindowania(IModel model)
        {
            // Two-way bindings that update the form on each change of the control.
            // DataSourceNullValue = null makes an emptied quantity slot write null into
            // Tankowanie, not a default number.
            ucTankowanieIlosc.DataBindings.Add(nameof(ucTankowanieIlosc.Ilosc1), this, nameof(Tankowanie1), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            ucTankowanieIlosc.DataBindings.Add(nameof(ucTankowanieIlosc.Ilosc2), this, nameof(Tankowanie2), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            ucTankowanieIlosc.DataBindings.Add(nameof(ucTankowanieIlosc.Ilosc3), this, nameof(Tankowanie3), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            // OK's Enabled state follows PrzyciskOKAktywny through the binding, and the setter
            // also writes btn_OK.Enabled directly.
            btn_OK.DataBindings.Add(nameof(btn_OK.Enabled), this, nameof(PrzyciskOKAktywny), true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged);
        }

        #region ---------- properties ----------
        /// <inheritdoc />
        public vPojazd Pojazd { get; set; }

        /// <inheritdoc />
        public int IdPojazd
        {
            get
            {
                // Pojazd must be set before this is read; unlike IdOsoba, there is no null guard
                // here.
                return Pojazd.IdPojazd;
            }
        }

        /// <inheritdoc />
        public vOsobaUstawienia Osoba { get; set; }

        /// <inheritdoc />
        public int IdOsoba
        {
            get
            {
                // -1 marks "no person chosen", since an int cannot be null.
                if (Osoba == null)
                    return -1;

                return Osoba.IdOsoba;
            }
        }

        /// <inheritdoc />
        public decimal? Tankowanie1
        {
            get
            {
                // Stored only in the quantity control's first slot. The setter raises no onChange;
                // changes reach the handler through ucTankowanieIlosc_EditValueChanged instead.
                return ucTankowanieIlosc.Ilosc1;
            }
            set
            {
                ucTankowanieIlosc.Ilosc1 = value;
            }
        }

        /// <inheritdoc />
        public decimal? Tankowanie2
        {
            get
            {
                // The quantity control's second slot, used when the vehicle has a second fuel.
                return ucTankowanieIlosc.Ilosc2;
            }
            set
            {
                ucTankowanieIlosc.Ilosc2 = value;
            }
        }

        /// <inheritdoc />
        public decimal? Tankowanie3
        {
            get
            {
                // The quantity control's third slot, used only for three-fuel vehicles.
                return ucTankowanieIlosc.Ilosc3;
            }
            set
            {
                ucTankowanieIlosc.Ilosc3 = value;
            }
        }

        /// <inheritdoc />
        public decimal? CenaPaliwa1
        {
            get
            {
                // Prices use the same control type as quantities, so price 1 is stored in the
                // price control's Ilosc1 slot.
                return ucTankowanieCena.Ilosc1;
            }
            set
            {
                ucTankowanieCena.Ilosc1 = value;
            }
        }

        /// <inheritdoc />
        public decimal? CenaPaliwa2
        {
            get
            {
                // Price for the second fuel, in the price control's second slot.
                return ucTankowanieCena.Ilosc2;
            }
            set
            {
                ucTankowanieCena.Ilosc2 = value;
            }
        }

        /// <inheritdoc />
        public decimal? CenaPaliwa3
        {
            get
            {
                // Price for the third fuel, in the price control's third slot.
                return ucTankowanieCena.Ilosc3;
            }
            set
            {
                ucTankowanieCena.Ilosc3 = value;
            }
        }

        /// <inheritdoc />
        public decimal? Przebieg
        {
            get
            {
                // Parses the editor's value as text with decimal.TryParse under the current
                // culture. Null or unparseable text gives null. Because ParseEditValue turns zero
                // into null, a typed 0 also reads back as null.
                if ((textEditPrzebieg.EditValue != null) && (decimal.TryParse(textEditPrzebieg.EditValue.ToString(), out decimal przebieg)))
                    return przebieg;
                else
                    return null;
            }
            set
            {
                // Raises onChange after writing the value, unlike the quantity and price setters.
                textEditPrzebieg.EditValue = value;
                onChange(nameof(Przebieg));
            }
        }

        /// <inheritdoc />
        public DateTime DataDodania
        {
            get
            {
                // Drops the time of day, so the returned value is always at midnight on the chosen
                // day.
                return new DateTime(dateEditData.DateTime.Year, dateEditData.DateTime.Month, dateEditData.DateTime.Day);
            }
            set
            {
                // The full value, time included, is stored; only the getter drops the time.
                dateEditData.DateTime = value;
                onChange(nameof(DataDodania));
            }
        }

        /// <inheritdoc />
        public string Komentarz
        {
            get
            {
                // Returns null when the editor's value is not a string.
                return textEditKomentarz.EditValue as string;
            }
            set
            {
                textEditKomentarz.EditValue = value;
            }
        }

        /// <inheritdoc />
        public List<string> DostepneKomentarze
        {
            set
            {
                // Replaces the suggestion list each time it is set; null leaves the list empty.
                textEditKomentarz.Properties.Items.Clear();
                if (value != null)
                    textEditKomentarz.Properties.Items.AddRange(value);
            }
        }

        /// <inheritdoc />
        public vWydatek WybranyWydatek1
        {
            get
            {
                // Expects the lookup's EditValue to be the vWydatek row object. Any other value
                // reads as null, which also disables the copy-station button.
                return wydatki1GridLookUpEdit.EditValue as vWydatek;
            }
            set
            {
                wydatki1GridLookUpEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public int? IdWydatek1
        {
            get
            {
                // The ID of the chosen expense, or null when none is chosen.
                if (WybranyWydatek1 == null)
                    return null;
                else
                    return new int?(WybranyWydatek1.IdWydatek);
            }
        }

        /// <inheritdoc />
        public vWydatek WybranyWydatek2
        {
            get
            {
                // Second expense lookup, shown only for vehicles with more than one fuel.
                return wydatki2GridLookUpEdit.EditValue as vWydatek;
            }
            set
            {
                wydatki2GridLookUpEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public int? IdWydatek2
        {
            get
            {
                // The ID of the second expense, or null.
                if (WybranyWydatek2 == null)
                    return null;
                else
                    return new int?(WybranyWydatek2.IdWydatek);
            }
        }

        /// <inheritdoc />
        public vWydatek WybranyWydatek3
        {
            get
            {
                // Third expense lookup, shown only for the three-fuel kind.
                return wydatki3GridLookUpEdit.EditValue as vWydatek;
            }
            set
            {
                wydatki3GridLookUpEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public int? IdWydatek3
        {
            get
            {
                // The ID of the third expense, or null.
                if (WybranyWydatek3 == null)
                    return null;
                else
                    return new int?(WybranyWydatek3.IdWydatek);
            }
        }

        /// <inheritdoc />
        public List<vWydatek> DostepneWydatki
        {
            get
            {
                // Read back from the first lookup only. The result is null unless the source is a
                // List<vWydatek>.
                return wydatki1GridLookUpEdit.Properties.DataSource as List<vWydatek>;
            }
            set
            {
                // All three lookups share the same list instance, so each row can offer any of the
                // same expenses.
                wydatki1GridLookUpEdit.Properties.DataSource = value;
                wydatki2GridLookUpEdit.Properties.DataSource = value;
                wydatki3GridLookUpEdit.Properties.DataSource = value;
            }
        }

        /// <inheritdoc />
        public bool PrzyciskOKAktywny
        {
            get
            {
                // The presenter binds the view from its own constructor, before prezenter is set.
                return prezenter?.PrzyciskOKAktywny() ?? false;
            }

            // Changes the button only on a real change and then notifies listeners, so setting the
            // same value twice raises no event.
            set
            {
                if (btn_OK.Enabled != value)
                {
                    btn_OK.Enabled = value;
                    onChange(nameof(this.PrzyciskOKAktywny));
                }
            }
        }

        /// <summary>
        /// A plain stored flag with no control behind it; its value lives only on the form.
        /// </summary>
        public bool WykluczZAnaliz { get; set; }

        /// <inheritdoc />
        public RodzajPaliwa? RodzajPaliwa { get; set; }

        /// <inheritdoc />
        public string JednostkaPrzebiegu
        {
            set
            {
                // A null unit falls back to "km", the designer's default text.
                labelControlJednostkaPrzebiegu.Text = value ?? "km";
            }
        }

        /// <inheritdoc/>
        public RodzajTankowania? RodzajTankowania1
        {
            get
            {
                // An empty combo gives null. Otherwise the value is unboxed from the enum stored
                // in the combo item.
                if (imageComboBoxEditRodzajTankowania1.EditValue == null)
                    return null;
                else
                    return (RodzajTankowania)imageComboBoxEditRodzajTankowania1.EditValue;
            }
            set
            {
                // The value is matched against the items added in ustawKontrolki, which store
                // RodzajTankowania values.
                imageComboBoxEditRodzajTankowania1.EditValue = value;
            }
        }

        /// <inheritdoc/>
        public RodzajTankowania? RodzajTankowania2
        {
            get
            {
                // Second-fuel refuelling type; null when the combo is empty.
                if (imageComboBoxEditRodzajTankowania2.EditValue == null)
                    return null;
                else
                    return (RodzajTankowania)imageComboBoxEditRodzajTankowania2.EditValue;
            }
            set
            {
                // Writes into the second combo, which is shown only for multi-fuel vehicles.
                imageComboBoxEditRodzajTankowania2.EditValue = value;
            }
        }

        /// <inheritdoc/>
        public RodzajTankowania? RodzajTankowania3
        {
            get
            {
                // Third-fuel refuelling type; null when the combo is empty.
                if (imageComboBoxEditRodzajTankowania3.EditValue == null)
                    return null;
                else
                    return (RodzajTankowania)imageComboBoxEditRodzajTankowania3.EditValue;
            }
            set
            {
                // Writes into the third combo, which is shown only for the three-fuel kind.
                imageComboBoxEditRodzajTankowania3.EditValue = value;
            }
        }

        /// <inheritdoc />
        public string StacjaPaliw
        {
            get
            {
                // Text typed or picked from the station suggestions; a non-string value reads as
                // null.
                return mruEditStacjaPaliw.EditValue as string;
            }
            set
            {
                mruEditStacjaPaliw.EditValue = value;
            }
        }

        /// <inheritdoc />
        public List<string> DostepneStacjePaliw
        {
            set
            {
                // Replaces the station suggestions; null leaves the list empty.
                mruEditStacjaPaliw.Properties.Items.Clear();
                if (value != null)
                    mruEditStacjaPaliw.Properties.Items.AddRange(value);
            }
        }

        /// <inheritdoc />
        public string KolumnaString1
        {
            get
            {
                // User-defined text field 1. Its caption comes from kolumnyGridaTankowania in
                // ustawKontrolki.
                return t1TextEdit.EditValue as string;
            }
            set
            {
                t1TextEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public string KolumnaString2
        {
            get
            {
                // User-defined text field 2; null when the editor does not hold a string.
                return t2TextEdit.EditValue as string;
            }
            set
            {
                t2TextEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public string KolumnaString3
        {
            get
            {
                // User-defined text field 3; null when the editor does not hold a string.
                return t3TextEdit.EditValue as string;
            }
            set
            {
                t3TextEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public decimal? KolumnaFloat1
        {
            get
            {
                // Parsed in the same way as Przebieg: empty, zero or unparseable input reads as
                // null.
                if ((l1TextEdit.EditValue != null) && (decimal.TryParse(l1TextEdit.EditValue.ToString(), out decimal tmp)))
                    return tmp;
                else
                    return null;
            }
            set
            {
                l1TextEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public decimal? KolumnaFloat2
        {
            get
            {
                // User-defined number 2, parsed in the same way as number 1.
                if ((l2TextEdit.EditValue != null) && (decimal.TryParse(l2TextEdit.EditValue.ToString(), out decimal tmp)))
                    return tmp;
                else
                    return null;
            }
            set
            {
                l2TextEdit.EditValue = value;
            }
        }

        /// <inheritdoc />
        public decimal? KolumnaFloat3
        {
            get
            {
                // User-defined number 3, parsed in the same way as number 1.
                if ((l3TextEdit.EditValue != null) && (decimal.TryParse(l3TextEdit.EditValue.ToString(), out decimal tmp)))
                    return tmp;
                else
                    return null;
            }
            set
            {
                l3TextEdit.EditValue = value;
            }
        }
        #endregion properties

        #endregion ---------- interfejs IOknoDodajEdytujPojazdTankowanie ----

    }
}
