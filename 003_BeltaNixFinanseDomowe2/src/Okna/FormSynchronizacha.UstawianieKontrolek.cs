/*
 * Sets up every control of the synchronization wizard in one pass. Captions are translated through
 * t(). The device grid and the send and receive layout views point straight at the
 * synchronizator's collections. The Enabled state of panels and buttons, and the two pairing text
 * fields, are bound to synchronizator properties so they follow its PropertyChanged notifications.
 * Record tabs are all hidden first and then reopened one at a time, each only when its module
 * check passes and its DaneDoSynchronizacji list has rows; each reopened grid gets its columns,
 * then its data, then column fitting. The status image combo boxes are filled from the two status
 * enums. The synchronizator and its lists must be filled before ustawKontrolki runs, because tab
 * visibility is decided here from what the lists hold at that moment.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTab;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Synchronizacja;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.Okna;
using DralaVel.Wspolne;

namespace BeltaNix.FinanseDomowe2.Okna
{
    public partial class FormSynchronizacha : BazoweOknoOK
    {
        /// <summary>
        /// Builds every wizard page: the welcome text, device pairing, the choice of records to
        /// send, and send/receive progress. Each record tab starts hidden. A tab is shown only when
        /// its module is licensed (for types that have a module check) and the matching list has at
        /// least one record. A list that is null counts the same as an empty one.
        /// </summary>
        private void ustawKontrolki(IModulJestZalaczony moduly)
        {
            // The window title and the content group caption get the same translated word, so both
            // read alike whichever language t() returns.
            Text = t("Synchronizacja");
            group_Zawartosc.Text = t("Synchronizacja");
            // The group caption is hidden, so the text set on the line above is kept on the
            // control but not drawn, and the wizard gets the whole group area.
            group_Zawartosc.ShowCaption = false;
            // The wizard control has its own Next/Back/Finish buttons, so the form's standard
            // bottom button panel is hidden to avoid a second set of navigation buttons.
            pan_DolnePrzyciski.Visible = false;

            #region welcome page

            // This is the wizard control's own title, set apart from the form title above.
            // Changing one does not change the other.
            wizardControl.Text = t("Kreator synchronizacji");
            // The '&' before each word sets the keyboard mnemonic, so Alt plus the next letter
            // triggers the button. It is placed outside t() so translators never see or drop it.
            wizardControl.NextText = $"&{t("Dalej")} >";
            // The arrows point the way each button moves. "<" comes before the Back word and ">"
            // after the Next word, and the '&' stays directly in front of the word in both. If
            // t("Wstecz") returns "Wstecz", the caption is "< &Wstecz" and Alt+W presses the
            // button.
            wizardControl.PreviousText = $"< &{t("Wstecz")}";
            // Finish has no arrow because it ends the wizard rather than moving to another page.
            wizardControl.FinishText = $"&{t("Koniec")}";
            // Only the caption of the help button is set here, not whether help is offered.
            wizardControl.HelpText = $"&{t("Pomoc")}";

            // The welcome page title is passed to t() as a whole sentence, so translators see it
            // in full.
            welcomeWizardPage.Text = t("Witam w kreatorze synchronizacji danych");
            // This hint names the Next button by its word. If the translation of "Dalej" changes,
            // this sentence should use the same word so the hint still matches the button.
            welcomeWizardPage.ProceedText = t("Aby kontynuować, kliknij Dalej");
            // This text uses DevExpress HTML-like tags (br, size, color, u, b). The control that
            // shows it must have HTML formatting on, or the tags appear as plain text.
            welcomeWizardPage.IntroductionText = t("<br><size=+2>Proszę przeczytać poniższą wiadomość<br><br><color=red>Uwaga: Przed pierwszą synchronizacją, ten jeden raz, <u>proszę ręcznie skopiować plik z danymi</u> na wszystkie urządzenia (komputery/laptopy) między którymi dane będą synchronizowane. Przed pierwszą synchronizacją na wszystkich urządzeniach musi być ten sam plik z danymi. Jest to niezbędne aby synchronizacja działała poprawnie i nie dublowała danych.</color></size><br>" +
                "Jeżeli jest to pierwsza synchronizacja danych proszę ręcznie skopiować plik z danymi z tego komputera na pozostałe urządzenia.<br>" +
                "Moduł do synchronizacji nie przenosi załączników (plików załączanych np. do wydatków), przenosi tylko dane.<br><br>" +
                "Niniejszy kreator ma za zadanie pomóc w synchronizacji danych między różnymi komputerami. Synchronizacja jest bardzo prosta i szybka. Aby przejść przez nią sprawnie, proszę czytać widoczne komunikaty.<br><br>" +
                "<b>Dzięki modułowi do synchronizacji można niezależnie wprowadzać dane na różnych urządzeniach a po wszystkim zsynchronizować je tak aby na każdym komputerze były te same dane.</b>");

            #endregion

            #region parowanie urzadzen

            // This is the title of the pairing page, where this device's identifier and password
            // are shown above the list of other devices.
            wizardPageParowanieUrzadzen.Text = t("Parowanie urządeń");

            // This heading opens the section about this device. Its counterpart for the other
            // devices is set on labelControl6 below.
            labelControl5.Text = t("To urządzenie");
            // "href=copy" makes a clickable link inside the label. The "copy" value is what a
            // hyperlink click handler can check for, so it has to stay the same if the handler
            // relies on it.
            labelControl1.Text = $"{t("Identyfikator tego urządzenia")} (<href=copy>{t("kopiuj")}</href>)";
            // This is plain text with no tags, so it shows the same whether or not the label has
            // HTML formatting on.
            labelControl2.Text = t("Identyfikator jest zmodyfikowanym nieco numerem licencji.");
            // Same "copy" link as for the device ID, this time for the password.
            labelControl3.Text = $"{t("Hasło szyfrujące")} (<href=copy>{t("kopiuj")}</href>)";
            // The password length limit reuses the program-wide maximum name length, so the
            // password field and name fields share one limit.
            textEditHaslo.Properties.MaxLength = Program.Ustawienia.MaksymalnaDlugoscNazw;
            // This text carries <br> and <b> tags like the welcome page, so the label that shows
            // it needs HTML formatting on too. The three pieces are joined before t() sees them,
            // so the lookup key is the full text.
            labelControl4.Text = t("Hasło szyfrujące służy do kodowania danych wysyłanych między urządzeniami.<br>" +
                "Hasło można ustawić ręcznie, można ustawić takie samo hasło na każdym urządzeniu.<br><br>" +
                "Dlaczego hasło jest wymagane ?<br><b>Ze względów bezpieczeństwa.</b> Przesyłane dane są szyfrowane powyższym hasłem, przez co dane te są niemożliwe do odczytania przez inne osoby.");

            // This heading sits over the grid of other devices, which is bound to
            // synchronizator.Urzadzenia a few lines below.
            labelControl6.Text = t("Pozostałe urządzenia");
            // Only the caption of the add button is set in this method.
            simpleButtonDodajUrzadzenie.Text = t("Dodaj");

            // Only captions are given to the three device columns here; their FieldName is not set
            // in this method.
            gridColumnNazwa.Caption = t("Nazwa");
            // The column captioned "Identyfikator urządzenia" shows the same kind of value this
            // device exposes through textEditIdUrzadzenia.
            gridColumnId.Caption = t("Identyfikator urządzenia");
            // The password column lets each paired device have its own password shown next to its
            // identifier.
            gridColumnHaslo.Caption = t("Hasło");

            // The device grid shows the synchronizer's own device collection directly. Rows added
            // or edited in the grid go straight into that collection.
            gridControlUrzadzenia.DataSource = synchronizator.Urzadzenia;

            // BestFitColumns sizes columns to the content present at this moment. It comes after
            // DataSource is set so the widths match the loaded devices.
            gridViewUrzadzenia.BestFitColumns();
            // Padding(5) puts 5 pixels of space on each of the four sides of every cell in the
            // device grid.
            gridViewUrzadzenia.UserCellPadding = new Padding(5);

            // The whole pairing panel is enabled or disabled by KontrolkiAktywne. Because the
            // update mode is OnPropertyChanged, the panel locks and unlocks only if the
            // synchronizer raises PropertyChanged for that property.
            tableLayoutPanelParowanieUrzadzen.DataBindings.Add(nameof(TableLayoutPanel.Enabled), synchronizator, nameof(synchronizator.KontrolkiAktywne), true, DataSourceUpdateMode.OnPropertyChanged);

            // Setting DataSourceNullValue to null means clearing the editor writes null back to
            // IdentyfokatorUrzadzenia. Code that reads the ID must therefore handle null as well
            // as text.
            textEditIdUrzadzenia.DataBindings.Add(nameof(TextEdit.EditValue), synchronizator, nameof(synchronizator.IdentyfokatorUrzadzenia), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;
            // Same null rule for HasloSynchronizacji: an empty password field is stored as null.
            textEditHaslo.DataBindings.Add(nameof(TextEdit.EditValue), synchronizator, nameof(synchronizator.HasloSynchronizacji), true, DataSourceUpdateMode.OnPropertyChanged).DataSourceNullValue = null;

            #endregion

            #region wybor danych do wyslania

            // This page lists the records that can be sent to the paired devices. Its description
            // below states the per-device size limit.
            wizardPageWyborDanych.Text = t("Wybór danych, które zostaną wysłane na sparowane urządzenia");
            // The limit is 5L * 1024 * 1024 = 5,242,880 bytes (5 MB per device). The long literal
            // fits the BytesToString extension. The formatted size is joined into the text before
            // it reaches t(), so the translation lookup sees the full sentence including the
            // number.
            wizardPageWyborDanych.DescriptionText = t("Maksymalnie można wysłać " + ((5L * 1024 * 1024).BytesToString()) + "/urządzenie. Gdy danych jest więcej starsze dane, które są już zsynchronizowane, można pominąć.");

            // The tab control with the record lists locks together with the pairing panel, through
            // the same KontrolkiAktywne property.
            xtraTabControl4.DataBindings.Add(nameof(XtraTabControl.Enabled), synchronizator, nameof(synchronizator.KontrolkiAktywne), true, DataSourceUpdateMode.OnPropertyChanged);

            #region przyciski wszystko/nic

            // The "Wybierz" drop-down names four choices: everything, or a range going back a
            // year, a month or a week. The matching actions are not wired in this method.
            dropDownButtonZaznacz.Text = t("Wybierz");
            // The caption reads "Wszystkie" on both drop-downs. Each drop-down holds its own bar
            // item, so the two can be changed separately.
            barButtonItemZaznaczWszystkie.Caption = t("Wszystkie");
            // This is the widest of the three time ranges offered for selection.
            barButtonItemZaznaczRokWstecz.Caption = t("Rok wstecz");
            // This is the middle time range, between a year and a week.
            barButtonItemZaznaczMiesiacWstecz.Caption = t("Miesiąc wstecz");
            // This is the shortest time range. The field is named barButtonItemTydzienWstecz,
            // without the Zaznacz part the other three items have.
            barButtonItemTydzienWstecz.Caption = t("Tydzień wstecz");

            // The "Pomiń" drop-down offers only one choice, skipping everything. It has no time
            // ranges.
            dropDownButtonOdznacz.Text = t("Pomiń");
            // This is the only item of the skip drop-down.
            barButtonItemOdznaczWszystkie.Caption = t("Wszystkie");

            // This button only gets its caption here. Its click handling, which recomputes the
            // data size, is wired elsewhere.
            simpleButtonOdswiezRozmiar.Text = t("Odśwież ilość danych");

            #endregion

            #region wydatki

            // The Expenses parent tab is turned on by five blocks below: expenses, expense
            // standing orders, their history, planned expenses and spending limits.
            xtraTabPageWydatki.Text = t("Wydatki");
            // Every module tab starts hidden. The blocks from the "ustawienie widoku" region
            // onward turn on only the tabs whose data exists and whose module is licensed.
            xtraTabPageWydatki.PageVisible = false;

            // Child pages are hidden separately from their parent tab. A parent can then be
            // visible with only some of its sub-pages.
            xtraTabPageWyborWydatkow.PageVisible = false;

            #endregion

            #region przychody

            // The Incomes parent tab is turned on by five blocks below: incomes, income standing
            // orders, their history, planned incomes and estimated incomes.
            xtraTabPagePrzychody.Text = t("Przychody");
            // It stays hidden unless at least one of those five blocks finds records.
            xtraTabPagePrzychody.PageVisible = false;

            // The incomes page holds its own grid and is hidden separately from the parent tab,
            // like the expenses page.
            xtraTabPageWyborPrzychodow.PageVisible = false;

            #endregion

            #region przelewy

            // The Transfers parent tab is turned on by the blocks for transfer standing orders,
            // transfer history and the history of transfer standing orders.
            xtraTabPagePrzelewy.Text = t("Przelewy");
            // It stays hidden when all three transfer lists are empty or their modules are not
            // licensed.
            xtraTabPagePrzelewy.PageVisible = false;

            #endregion

            #region nieruchomosci

            // The Properties parent tab is turned on by the property list or by any of its four
            // sub-lists.
            xtraTabPageNieruchomosci.Text = t("Nieruchomości");
            // It stays hidden unless the Nieruchomosci module is licensed.
            xtraTabPageNieruchomosci.PageVisible = false;

            #endregion

            #region pojazdy

            // The Vehicles parent tab is turned on by the vehicle list or by any of its four
            // sub-lists.
            xtraTabPagePojazdy.Text = t("Pojazdy");
            // It stays hidden unless the Pojazdy module is licensed.
            xtraTabPagePojazdy.PageVisible = false;

            #endregion

            #region wierzytelnosci

            // The Loans parent tab is turned on only inside the Wierzytelnosci module block.
            xtraTabPageWierzytelnosci.Text = t("Wierzytelności");
            // It stays hidden until loans or repayment history turn it on.
            xtraTabPageWierzytelnosci.PageVisible = false;

            // Both loan sub-pages start hidden. The loan block below decides which of them to
            // show.
            xtraTabPageWyborWierzytelnosci.PageVisible = false;
            // This repayment-history page is turned on only by the block that checks
            // WierzytelnosciHistoriaSplat.
            xtraTabPageWyborSplatWierzytelnosci.PageVisible = false;

            #endregion

            #region aktywa

            // Assets have no parent tab here. The assets block below turns on only this one page.
            xtraTabPageWyborAktywow.PageVisible = false;

            #endregion

            #region lokaty

            // Deposits, like assets, have a single page and no parent tab set in this method.
            xtraTabPageWyborLokat.PageVisible = false;

            #endregion

            #region zlecenia stale wydatkow

            // This page is turned on, together with the Expenses parent tab, when expense standing
            // orders exist.
            xtraTabPageWyborZlecenStalychWyd.PageVisible = false;

            // The history page of expense standing orders is hidden on its own, so it can stay
            // hidden while the orders page shows.
            xtraTabPageWyborHistZlecenStalychWyd.PageVisible = false;

            #endregion

            #region zlecenia stale przychodow

            // This page is turned on, together with the Incomes parent tab, when income standing
            // orders exist.
            xtraTabPageWyborZlecenStalychPrzych.PageVisible = false;

            // The history page of income standing orders has its own check below, separate from
            // the orders page.
            xtraTabPageWyborHistZlecenStalychPrzych.PageVisible = false;

            #endregion

            #region plan wydatkow

            // Planned expenses open under the Expenses parent tab when the Planer module is
            // licensed.
            xtraTabPageWyborPlanWyd.PageVisible = false;

            #endregion

            #region plan przychodow

            // Planned incomes open under the Incomes parent tab under the same Planer module.
            xtraTabPageWyborPlanPrzych.PageVisible = false;

            #endregion

            #region zlecenia stale przelewow

            // This page shows transfer standing orders when either transfer standing-order module
            // is licensed.
            xtraTabPageWyborZlecenStalychPrzelewow.PageVisible = false;

            // The transfer history page is hidden in this region as well. It is turned on by the
            // transfer history block, which checks HistoriaPrzelewow.
            xtraTabPageWyborPrzelewow.PageVisible = false;

            #endregion

            #region ograniczenia wydatkow

            // Spending limits open under the Expenses parent tab.
            xtraTabPageWyborOgraniczenWydatkow.PageVisible = false;

            #endregion

            #region szacowane przychody

            // Estimated incomes open under the Incomes parent tab.
            xtraTabPageWyborSzacowanychPrzychodow.PageVisible = false;

            #endregion

            #region dokumenty

            // The document page is turned on by itself, with no parent tab, when any of the three
            // document modules is licensed.
            xtraTabPageWyborDokumentow.PageVisible = false;

            #endregion

            #region nieruchomosci

            // These property sub-pages are switched on one by one later. Each depends on its own
            // list having records.
            xtraTabPageWyborNieruchomosci.PageVisible = false;
            // The meter readings page depends on NieruchomoscOdczytyLicznikow having rows.
            xtraTabPageWyborNieruchomosciLiczniki.PageVisible = false;
            // The inventory page depends on NieruchomoscInwentarze; the control name is used here
            // as it stands.
            xtraTabPageWyborNieruchomosciInwenarz.PageVisible = false;
            // The property insurance page depends on NieruchomoscUbezpieczenia.
            xtraTabPageWyborNieruchomosciUbezpieczen.PageVisible = false;
            // The repairs page depends on NieruchomoscRemonty.
            xtraTabPageWyborNieruchomosciRemonty.PageVisible = false;

            #endregion

            #region pojazdy

            // Same for the vehicle sub-pages. Each one becomes visible only if its own list has
            // records.
            xtraTabPageWyborPojazdow.PageVisible = false;
            // The refuelling page depends on PojazdTankowania.
            xtraTabPageWyborPojazdowTankowania.PageVisible = false;
            // The vehicle insurance page depends on PojazdUbezpieczenia.
            xtraTabPageWyborPojazdowUbezpieczenia.PageVisible = false;
            // The vehicle services page depends on PojazdSerwisy.
            xtraTabPageWyborPojazdowSerwisy.PageVisible = false;
            // The inspections page depends on PojazdPrzeglady.
            xtraTabPageWyborPojazdowPrzeglady.PageVisible = false;

            #endregion

            #region korektyOszczednosci

            // Savings corrections have one page and no parent tab set here.
            xtraTabPageWyborKorektOszcz.PageVisible = false;

            #endregion

            #region paragony

            // Receipts have one page and no parent tab set here.
            xtraTabPageWyborParagonow.PageVisible = false;

            #endregion

            #region notatki

            // Notes have one page and no parent tab set here.
            xtraTabPageWyborNotatek.PageVisible = false;

            #endregion

            #region ustawienie widoku przy ladowaniu danych

            // `?.Any() == true` treats a null list as empty. Without the comparison, a nullable
            // bool could not be used as the if condition. Expenses and incomes have no module
            // check, so they are always offered when records exist.
            if (synchronizator.DaneDoSynchronizacji.Wydatki?.Any() == true)
            {
                // Both the parent tab and the page holding the grid are switched on, because each
                // was hidden separately above.
                xtraTabPageWydatki.PageVisible = true;
                // The expenses page is switched on in this block only; other expense pages have
                // their own blocks below.
                xtraTabPageWyborWydatkow.PageVisible = true;

                #region wydatki

                // The page text repeats the parent caption "Wydatki", since it is the main list
                // inside that tab.
                xtraTabPageWyborWydatkow.Text = t("Wydatki");

                // Columns are defined here by FieldName. Each name must match a property of the
                // bound record type exactly, or that column stays empty.
                ustawGridViewNaStart(gridViewWyborWydatkow, new List<GridColumn>
                {
                    new GridColumn { Caption=t("Na co"), FieldName="NazwaKategorii"},
                    new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                    new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                    new GridColumn { Caption=t("Czym zapłacono"), FieldName="NazwaOszczednosci"},
                    new GridColumn { Caption=t("Kiedy"), FieldName="DataDodania"},
                    new GridColumn { Caption=t("Kto"), FieldName="NazwaOsoby"},
                    new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                }, gridControlWyborWydatkow);

                // DataSource is assigned after the columns are defined, so the grid uses these
                // columns instead of generating its own.
                gridControlWyborWydatkow.DataSource = synchronizator.DaneDoSynchronizacji.Wydatki;

                // Called after DataSource so the widths are measured against the loaded rows.
                gridViewWyborWydatkow.BestFitColumns();

                #endregion
            }

            // Incomes follow the same rule as expenses: no module is checked, so a non-empty list
            // is enough to show them.
            if (synchronizator.DaneDoSynchronizacji.Przychody?.Any() == true)
            {
                // This is one of five places that can switch on the Incomes parent tab.
                xtraTabPagePrzychody.PageVisible = true;
                // The page holding the income grid is switched on together with its parent.
                xtraTabPageWyborPrzychodow.PageVisible = true;

                #region przychody

                // As with expenses, the page text repeats the parent caption.
                xtraTabPageWyborPrzychodow.Text = t("Przychody");

                // The income columns use the same seven FieldName values as the expense grid; only
                // three captions differ ("Tytuł przychodu", "Wpłacono na" and the order stays the
                // same). Income records must therefore expose the same property names as expense
                // records.
                ustawGridViewNaStart(gridViewWyborPrzychodow, new List<GridColumn>
                {
                    new GridColumn { Caption=t("Tytuł przychodu"), FieldName="NazwaKategorii"},
                    new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                    new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                    new GridColumn { Caption=t("Wpłacono na"), FieldName="NazwaOszczednosci"},
                    new GridColumn { Caption=t("Kiedy"), FieldName="DataDodania"},
                    new GridColumn { Caption=t("Kto"), FieldName="NazwaOsoby"},
                    new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                }, gridControlWyborPrzychodow);

                // The data is assigned after the columns, as in the expenses block.
                gridControlWyborPrzychodow.DataSource = synchronizator.DaneDoSynchronizacji.Przychody;

                // Columns are fitted to the income rows just loaded.
                gridViewWyborPrzychodow.BestFitColumns();

                #endregion
            }

            // Assets appear only with the Aktywa module licensed and at least one asset
            // record.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Aktywa))
            {
                // The module check runs first, so a licensed module with an empty list still
                // leaves the page hidden.
                if (synchronizator.DaneDoSynchronizacji.Aktywa?.Any() == true)
                {
                    // The assets page is shown on its own, with no parent tab.
                    xtraTabPageWyborAktywow.PageVisible = true;

                    #region aktywa

                    // The page text is set only when the page is actually shown.
                    xtraTabPageWyborAktywow.Text = t("Aktywa");

                    // The value column carries the caption "Wartość" but binds to the Kwota field,
                    // so the caption and the property name differ.
                    ustawGridViewNaStart(gridViewWyborAktywow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Wartość"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Utworzył"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Data utworzenia"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                    }, gridControlWyborAktywow);

                    // The assets list is bound only after its six columns exist.
                    gridControlWyborAktywow.DataSource = synchronizator.DaneDoSynchronizacji.Aktywa;

                    // Column widths are measured against the asset rows just bound.
                    gridViewWyborAktywow.BestFitColumns();

                    #endregion
                }
            }

            // The Wierzytelnosci module gates both loans and their repayment history. Neither is
            // offered without it.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Wierzytelnosci))
            {
                // The loans parent tab opens when either loans or repayment history has records.
                // Each inner block below then fills in only the grid whose list is non-empty.
                if ((synchronizator.DaneDoSynchronizacji.Wierzytelnosci?.Any() == true)
                    || (synchronizator.DaneDoSynchronizacji.WierzytelnosciHistoriaSplat?.Any() == true))
                {
                    // The parent tab opens when either list has rows.
                    xtraTabPageWierzytelnosci.PageVisible = true;
                    // The loans page is switched on as soon as the outer check passes.
                    xtraTabPageWyborWierzytelnosci.PageVisible = true;

                    // Checked again here because the outer condition also passes when only
                    // repayment history exists.
                    if (synchronizator.DaneDoSynchronizacji.Wierzytelnosci?.Any() == true)
                    {
                        #region wierzytelnosci

                        // The text is given only when loan rows exist, since this line sits inside
                        // the inner check.
                        xtraTabPageWyborWierzytelnosci.Text = t("Wierzytelności");

                        // Ten columns are defined here. Two of them are bound to the same
                        // WalutaSkrot field, one placed after the lent amount and one after the
                        // amount to be returned, so both amounts show a currency.
                        ustawGridViewNaStart(gridViewWyborWierzytelnosci, new List<GridColumn>
                        {
                            new GridColumn { Caption=t("Nr wierzytelności"), FieldName="NrWierzytelnosci"},
                            new GridColumn { Caption=t("Komu pożyczono"), FieldName="KomuPozyczono"},
                            new GridColumn { Caption=t("Kwota pożyczona"), FieldName="KwotaPozyczona"},
                            new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                            new GridColumn { Caption=t("Data pożyczenia"), FieldName="DataPozyczenia"},
                            new GridColumn { Caption=t("Kwota do zwrotu"), FieldName="KwotaDoZwrotu"},
                            new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                            new GridColumn { Caption=t("Źródło finansowania"), FieldName="NazwaOszczednosci"},
                            new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                            new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        }, gridControlWyborWierzytelnosci);

                        // The loans list is bound after the ten columns are defined.
                        gridControlWyborWierzytelnosci.DataSource = synchronizator.DaneDoSynchronizacji.Wierzytelnosci;

                        // Columns are fitted once the loan rows are in place.
                        gridViewWyborWierzytelnosci.BestFitColumns();

                        #endregion
                    }

                    // Repeats the parent visibility so this block stands on its own if the outer
                    // structure changes.
                    if (synchronizator.DaneDoSynchronizacji.WierzytelnosciHistoriaSplat?.Any() == true)
                    {
                        // Setting the parent visible again has no further effect when the loans
                        // block above already did it.
                        xtraTabPageWierzytelnosci.PageVisible = true;
                        // The repayment page is switched on only when history rows exist.
                        xtraTabPageWyborSplatWierzytelnosci.PageVisible = true;

                        #region historiaSplaty

                        // This page holds repayment records, one grid for all loans.
                        xtraTabPageWyborSplatWierzytelnosci.Text = t("Historia spłat");

                        // Each repayment row shows WierzytelnoscKomuPozyczono first and
                        // NrWierzytelnosci last, so the user can tell which loan a repayment
                        // belongs to within one shared grid.
                        ustawGridViewNaStart(gridViewWyborSplatWierzytelnosci, new List<GridColumn>
                        {
                            new GridColumn { Caption=t("Komu pożyczono"), FieldName="WierzytelnoscKomuPozyczono"},
                            new GridColumn { Caption=t("Kwota zwrócona"), FieldName="KwotaZwrocona"},
                            new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                            new GridColumn { Caption=t("Data zwrotu"), FieldName="DataZwrotu"},
                            new GridColumn { Caption=t("Zwrócono na"), FieldName="NazwaOszczednosci"},
                            new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                            new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                            new GridColumn { Caption=t("Nr wierzytelności"), FieldName="NrWierzytelnosci"},
                        }, gridControlWyborSplatWierzytelnosci);

                        // The history list is bound after its eight columns exist.
                        gridControlWyborSplatWierzytelnosci.DataSource = synchronizator.DaneDoSynchronizacji.WierzytelnosciHistoriaSplat;

                        // Widths are fitted to the repayment rows just bound.
                        gridViewWyborSplatWierzytelnosci.BestFitColumns();

                        #endregion
                    }
                }
            }

            // Deposits are offered only with the Lokaty module licensed.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Lokaty))
            {
                // An empty or null deposit list leaves the page hidden even with the module
                // licensed.
                if (synchronizator.DaneDoSynchronizacji.Lokaty?.Any() == true)
                {
                    // The deposits page has no parent tab, so only this page is switched on.
                    xtraTabPageWyborLokat.PageVisible = true;

                    #region lokaty

                    // The page text is set only when deposits exist.
                    xtraTabPageWyborLokat.Text = t("Lokaty");

                    // The deposit grid adds DataRozpoczecia and OkresLokaty, plus
                    // NazwaOszczednosci last, to show which saving the deposit came from.
                    ustawGridViewNaStart(gridViewWyborLokat, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Data rozpoczęcia"), FieldName="DataRozpoczecia"},
                        new GridColumn { Caption=t("Okres lokaty"), FieldName="OkresLokaty"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Oszczędność"), FieldName="NazwaOszczednosci"},
                    }, gridControlWyborLokat);

                    // The deposits list is bound after its eight columns exist.
                    gridControlWyborLokat.DataSource = synchronizator.DaneDoSynchronizacji.Lokaty;

                    // Widths are measured against the deposit rows.
                    gridViewWyborLokat.BestFitColumns();

                    #endregion
                }
            }

            // Standing expense orders and their history are checked in two separate blocks under
            // the same module. Either one can show the shared Expenses parent tab on its own.
            if (moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStaleWydatkow))
            {
                // The orders list is checked alone here; its history is checked in the next block.
                if (synchronizator.DaneDoSynchronizacji.ZleceniaStaleWydatkow?.Any() == true)
                {
                    // Several blocks set the same parent tab visible. Setting it more than once
                    // has no extra effect, so the order of these blocks does not matter.
                    xtraTabPageWydatki.PageVisible = true;
                    // This is the orders page inside the Expenses parent tab.
                    xtraTabPageWyborZlecenStalychWyd.PageVisible = true;

                    #region zlecenia

                    // The page text marks these as standing orders, not one-off expenses.
                    xtraTabPageWyborZlecenStalychWyd.Text = t("Zlecenia stałe wydatków");

                    // Standing orders have a Nazwa and a DataRozpoczecia, which single expenses
                    // lack, and no Komentarz column. The FieldName values must match the order
                    // record type, not the expense one.
                    ustawGridViewNaStart(gridViewWyborZlecStalWyd, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Na co"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Czym zpłacono"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Data rozpoczęcia"), FieldName="DataRozpoczecia"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                    }, gridControlWyborZlecStalWyd);

                    // The orders list is bound after the columns exist.
                    gridControlWyborZlecStalWyd.DataSource = synchronizator.DaneDoSynchronizacji.ZleceniaStaleWydatkow;

                    // Widths are fitted to the order rows.
                    gridViewWyborZlecStalWyd.BestFitColumns();

                    #endregion
                }
            }

            // Same module as the block above, but this one checks the history list. One may have
            // records while the other is empty.
            if (moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStaleWydatkow))
            {
                // The history list is checked on its own, so history can show while the orders
                // list is empty.
                if (synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychWydatkow?.Any() == true)
                {
                    // This is one more place that can switch on the Expenses parent tab.
                    xtraTabPageWydatki.PageVisible = true;
                    // The history page is switched on separately from the orders page.
                    xtraTabPageWyborHistZlecenStalychWyd.PageVisible = true;

                    #region historiaZlecen

                    // The page text is the same as on the income and transfer history pages; the
                    // parent tab tells them apart.
                    xtraTabPageWyborHistZlecenStalychWyd.Text = t("Historia zleceń stałych");

                    // This grid is bound to NazwaZlecenia and DataWykonaniaZlecenia, where the
                    // orders grid uses Nazwa and DataRozpoczecia. The two record types use
                    // different property names, so the fields cannot be copied between the grids.
                    ustawGridViewNaStart(gridViewWyborHistZlecStalWyd, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="NazwaZlecenia"},
                        new GridColumn { Caption=t("Na co"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Czym zpłacono"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Data wykonania"), FieldName="DataWykonaniaZlecenia"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                    }, gridControlWyborHistZlecStalWyd);

                    // The history list is bound after its eight columns exist.
                    gridControlWyborHistZlecStalWyd.DataSource = synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychWydatkow;

                    // Widths are fitted to the history rows.
                    gridViewWyborHistZlecStalWyd.BestFitColumns();

                    #endregion
                }
            }

            // Income standing orders follow the same pattern as expenses and share the Incomes
            // parent tab.
            if (moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzychodow))
            {
                // This block covers income orders; their history has the next block.
                if (synchronizator.DaneDoSynchronizacji.ZleceniaStalePrzychodow?.Any() == true)
                {
                    // This is one more place that can switch on the Incomes parent tab.
                    xtraTabPagePrzychody.PageVisible = true;
                    // The income orders page is switched on only when order rows exist.
                    xtraTabPageWyborZlecenStalychPrzych.PageVisible = true;

                    #region zlecenia

                    // This caption pairs with "Zlecenia stałe wydatków" on the expense side.
                    xtraTabPageWyborZlecenStalychPrzych.Text = t("Zlecenia stałe przychodów");

                    // These are the same FieldName values as the expense order grid, with income
                    // captions "Tytuł przychodu" and "Wpłacono na".
                    ustawGridViewNaStart(gridViewWyborZlecStalPrzych, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Tytuł przychodu"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Wpłacono na"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Data rozpoczęcia"), FieldName="DataRozpoczecia"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                    }, gridControlWyborZlecStalPrzych);

                    // The income orders list is bound after its seven columns.
                    gridControlWyborZlecStalPrzych.DataSource = synchronizator.DaneDoSynchronizacji.ZleceniaStalePrzychodow;

                    // Widths are fitted to the income order rows.
                    gridViewWyborZlecStalPrzych.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for the history block, which stands apart from the
            // orders block.
            if (moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzychodow))
            {
                // Income order history can have rows while the orders list is empty.
                if (synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychPrzychodow?.Any() == true)
                {
                    // The Incomes parent tab may already be on; setting it again changes nothing.
                    xtraTabPagePrzychody.PageVisible = true;
                    // The history page for income orders is switched on by itself.
                    xtraTabPageWyborHistZlecenStalychPrzych.PageVisible = true;

                    #region historiaZlecen

                    // The same caption as the expense history page; the parent tab tells them
                    // apart.
                    xtraTabPageWyborHistZlecenStalychPrzych.Text = t("Historia zleceń stałych");

                    // This uses NazwaZlecenia and DataWykonaniaZlecenia like the expense history
                    // grid, with income captions.
                    ustawGridViewNaStart(gridViewWyborHistZlecStalPrzych, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="NazwaZlecenia"},
                        new GridColumn { Caption=t("Tytuł przychodu"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Wpłacono na"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Data wykonania"), FieldName="DataWykonaniaZlecenia"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                    }, gridControlWyborHistZlecStalPrzych);

                    // The income history list is bound after the columns.
                    gridControlWyborHistZlecStalPrzych.DataSource = synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychPrzychodow;

                    // Widths are fitted to the income history rows.
                    gridViewWyborHistZlecStalPrzych.BestFitColumns();

                    #endregion
                }
            }

            // Planned expenses and planned incomes share the Planer module but are attached to
            // different parent tabs (Expenses and Incomes).
            if (moduly.ModulJestZalaczony(ModulWProgramie.Planer))
            {
                // Planned expenses need the Planer module and at least one planned expense.
                if (synchronizator.DaneDoSynchronizacji.PlanowaneWydatki?.Any() == true)
                {
                    // Planned expenses live under the Expenses parent tab.
                    xtraTabPageWydatki.PageVisible = true;
                    // The planned expenses page is switched on together with its parent.
                    xtraTabPageWyborPlanWyd.PageVisible = true;

                    #region planowaneWydatki

                    // The page text marks these rows as planned rather than recorded.
                    xtraTabPageWyborPlanWyd.Text = t("Planowane wydatki");

                    // The "Opis" caption sits over the Nazwa field. The last column, Wykonany, is
                    // kept at the end, after Komentarz.
                    ustawGridViewNaStart(gridViewWyborPlanWyd, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Opis"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Na co"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Czym zpłacono"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Planowana data wykonania"), FieldName="PlanowanaDataWykonania"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Wykonany"), FieldName="Wykonany"},
                    }, gridControlWyborPlanWyd);

                    // The planned expenses list is bound after its nine columns.
                    gridControlWyborPlanWyd.DataSource = synchronizator.DaneDoSynchronizacji.PlanowaneWydatki;

                    // Widths are fitted to the planned expense rows.
                    gridViewWyborPlanWyd.BestFitColumns();

                    #endregion
                }
            }

            // The Planer module is checked again for planned incomes, which belong to a different
            // parent tab.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Planer))
            {
                // Planned incomes are checked independently of planned expenses.
                if (synchronizator.DaneDoSynchronizacji.PlanowanePrzychody?.Any() == true)
                {
                    // Planned incomes live under the Incomes parent tab.
                    xtraTabPagePrzychody.PageVisible = true;
                    // The planned incomes page is switched on with its parent.
                    xtraTabPageWyborPlanPrzych.PageVisible = true;

                    #region planowanePrzychody

                    // This caption pairs with "Planowane wydatki".
                    xtraTabPageWyborPlanPrzych.Text = t("Planowane przychody");

                    // These are the same nine FieldName values as planned expenses, with income
                    // captions.
                    ustawGridViewNaStart(gridViewWyborPlanPrzych, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Opis"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Tytuł przychodu"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Wpłacono na"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Planowana data wykonania"), FieldName="PlanowanaDataWykonania"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Wykonany"), FieldName="Wykonany"},
                    }, gridControlWyborPlanPrzych);

                    // The planned incomes list is bound after the columns.
                    gridControlWyborPlanPrzych.DataSource = synchronizator.DaneDoSynchronizacji.PlanowanePrzychody;

                    // Widths are fitted to the planned income rows.
                    gridViewWyborPlanPrzych.BestFitColumns();

                    #endregion
                }
            }

            // Either of the two transfer standing-order modules is enough to offer these records.
            if (moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami) || moduly.ModulJestZalaczony(ModulWProgramie.ZleceniaStalePrzelewowMiedzyDlugami))
            {
                // Transfer standing orders are offered only when records exist, even with a module
                // licensed.
                if (synchronizator.DaneDoSynchronizacji.ZleceniaStalePrzelewow?.Any() == true)
                {
                    // This is one of three blocks that can switch on the Transfers parent tab.
                    xtraTabPagePrzelewy.PageVisible = true;
                    // This page holds transfer standing orders only; history has its own pages.
                    xtraTabPageWyborZlecenStalychPrzelewow.PageVisible = true;

                    #region zlecenia

                    // This caption pairs with the expense and income standing-order pages.
                    xtraTabPageWyborZlecenStalychPrzelewow.Text = t("Zlecenia stałe przelewów");

                    // Transfers use WalutaZSkrot, the source-side currency, next to Mnoznik.
                    // Amounts shown are in the source account's currency.
                    ustawGridViewNaStart(gridViewWyborZlecStalPrzel, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Przelew z"), FieldName="NazwaOszczednosciZ"},
                        new GridColumn { Caption=t("Przelew na"), FieldName="NazwaOszczednosciNa"},
                        new GridColumn { Caption=t("Kwota"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaZSkrot"},
                        new GridColumn { Caption=t("Mnożnik"), FieldName="Mnoznik"},
                        new GridColumn { Caption=t("Data rozpoczęcia"), FieldName="DataRozpoczecia"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                    }, gridControlWyborZlecStalPrzel);

                    // The transfer orders list is bound after the eight columns.
                    gridControlWyborZlecStalPrzel.DataSource = synchronizator.DaneDoSynchronizacji.ZleceniaStalePrzelewow;

                    // Widths are fitted to the transfer order rows.
                    gridViewWyborZlecStalPrzel.BestFitColumns();

                    #endregion
                }
            }

            // Transfer history is offered when either transfer-related module is licensed.
            if (moduly.ModulJestZalaczony(ModulWProgramie.PrzelewyMiedzyOszczednosciami) || moduly.ModulJestZalaczony(ModulWProgramie.PrzelewyMiedzyDlugami))
            {
                // Transfer history is checked on its own, regardless of the orders block above.
                if (synchronizator.DaneDoSynchronizacji.HistoriaPrzelewow?.Any() == true)
                {
                    // The Transfers parent tab may already be on from the orders block.
                    xtraTabPagePrzelewy.PageVisible = true;
                    // This is the page that was hidden in the standing-transfer region above.
                    xtraTabPageWyborPrzelewow.PageVisible = true;

                    #region historiaPrzelewow

                    // The caption is passed to t() with both words, "Przelewy / Transfer", as one
                    // key.
                    xtraTabPageWyborPrzelewow.Text = t("Przelewy / Transfer");

                    // History rows bind KwotaPrzelewu and DataPrzelewu, where the orders grid uses
                    // Kwota and DataRozpoczecia. History has a Komentarz column; the orders grid
                    // has none.
                    ustawGridViewNaStart(gridViewWyborPrzel, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Przelew z"), FieldName="NazwaOszczednosciZ"},
                        new GridColumn { Caption=t("Przelew na"), FieldName="NazwaOszczednosciNa"},
                        new GridColumn { Caption=t("Kwota przelewu"), FieldName="KwotaPrzelewu"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaZSkrot"},
                        new GridColumn { Caption=t("Mnożnik"), FieldName="Mnoznik"},
                        new GridColumn { Caption=t("Data przelewu"), FieldName="DataPrzelewu"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                    }, gridControlWyborPrzel);

                    // The transfer history list is bound after its eight columns.
                    gridControlWyborPrzel.DataSource = synchronizator.DaneDoSynchronizacji.HistoriaPrzelewow;

                    // Widths are fitted to the transfer history rows.
                    gridViewWyborPrzel.BestFitColumns();

                    #endregion
                }
            }

            // Same module condition as the transfer history block, this time for the history of
            // transfer standing orders.
            if (moduly.ModulJestZalaczony(ModulWProgramie.PrzelewyMiedzyOszczednosciami) || moduly.ModulJestZalaczony(ModulWProgramie.PrzelewyMiedzyDlugami))
            {
                // Transfer standing-order history is checked on its own, with the same module pair
                // as transfer history.
                if (synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychPrzelewow?.Any() == true)
                {
                    // This is one of three places that can switch on the Transfers parent tab.
                    xtraTabPagePrzelewy.PageVisible = true;
                    // The page is switched on only when history rows of transfer orders exist.
                    xtraTabPageWyborHistZlecenStalychPrzelewow.PageVisible = true;

                    #region historiaZlecen

                    // The same caption as the other two standing-order history pages; the
                    // Transfers parent tab tells it apart.
                    xtraTabPageWyborHistZlecenStalychPrzelewow.Text = t("Historia zleceń stałych");

                    // This holds the transfer history columns plus NazwaZlecenia first, so each
                    // row names the order it came from.
                    ustawGridViewNaStart(gridViewWyborHistZlecStalPrzel, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="NazwaZlecenia"},
                        new GridColumn { Caption=t("Przelew z"), FieldName="NazwaOszczednosciZ"},
                        new GridColumn { Caption=t("Przelew na"), FieldName="NazwaOszczednosciNa"},
                        new GridColumn { Caption=t("Kwota przelewu"), FieldName="KwotaPrzelewu"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaZSkrot"},
                        new GridColumn { Caption=t("Mnożnik"), FieldName="Mnoznik"},
                        new GridColumn { Caption=t("Data przelewu"), FieldName="DataPrzelewu"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                    }, gridControlWyborHistZlecStalPrzel);

                    // The list is bound after the nine columns.
                    gridControlWyborHistZlecStalPrzel.DataSource = synchronizator.DaneDoSynchronizacji.HistoriaZlecenStalychPrzelewow;

                    // Widths are fitted to these rows.
                    gridViewWyborHistZlecStalPrzel.BestFitColumns();

                    #endregion
                }
            }

            // Spending limits have their own module and appear under the Expenses parent tab.
            if (moduly.ModulJestZalaczony(ModulWProgramie.OgraniczeniaWydatkow))
            {
                // Spending limits are offered only when limit rows exist.
                if (synchronizator.DaneDoSynchronizacji.OgraniczeniaWydatkow?.Any() == true)
                {
                    // Spending limits sit under the Expenses parent tab.
                    xtraTabPageWydatki.PageVisible = true;
                    // The limits page is switched on with its parent.
                    xtraTabPageWyborOgraniczenWydatkow.PageVisible = true;

                    #region ograniczeniaWydatkow

                    // The page text names the limits list.
                    xtraTabPageWyborOgraniczenWydatkow.Text = t("Ograniczenia wydatków");

                    // Each limit row is shown with its category, period name, amount, currency and
                    // RokOgraniczenia; there is no person or comment column.
                    ustawGridViewNaStart(gridViewWyborOgraniczenWydatkow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Kategoria/Podkategoria"), FieldName="NazwaKategorii"},
                        new GridColumn { Caption=t("Nazwa okresu rozliczeniowego"), FieldName="OkresRozliczeniowyNazwa"},
                        new GridColumn { Caption=t("Kwota ograniczenia"), FieldName="KwotaOgraniczenia"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Rok"), FieldName="RokOgraniczenia"},
                    }, gridControlWyborOgraniczenWydatkow);

                    // The limits list is bound after the five columns.
                    gridControlWyborOgraniczenWydatkow.DataSource = synchronizator.DaneDoSynchronizacji.OgraniczeniaWydatkow;

                    // Widths are fitted to the limit rows.
                    gridViewWyborOgraniczenWydatkow.BestFitColumns();

                    #endregion
                }
            }

            // Estimated incomes appear under the Incomes parent tab when their module is licensed.
            if (moduly.ModulJestZalaczony(ModulWProgramie.SzacowaniePrzychodow))
            {
                // Estimated incomes need rows as well as their module.
                if (synchronizator.DaneDoSynchronizacji.SzacowanePrzychody?.Any() == true)
                {
                    // Estimated incomes sit under the Incomes parent tab.
                    xtraTabPagePrzychody.PageVisible = true;
                    // The estimated incomes page is switched on with its parent.
                    xtraTabPageWyborSzacowanychPrzychodow.PageVisible = true;

                    #region szacowanePrzychody

                    // The page text names the estimated incomes list.
                    xtraTabPageWyborSzacowanychPrzychodow.Text = t("Szacowane przychody");

                    // The caption reads "Kwota ograniczenia" but the bound field is
                    // SzacowanaKwotaPrzychodu. The caption text and the field are independent.
                    ustawGridViewNaStart(gridViewWyborSzacowanychPrzychodow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa okresu rozliczeniowego"), FieldName="OkresRozliczeniowyNazwa"},
                        new GridColumn { Caption=t("Kwota ograniczenia"), FieldName="SzacowanaKwotaPrzychodu"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Rok"), FieldName="RokSzacowanegoPrzychodu"},
                    }, gridControlWyborSzacowanychPrzychodow);

                    // The list is bound after the four columns.
                    gridControlWyborSzacowanychPrzychodow.DataSource = synchronizator.DaneDoSynchronizacji.SzacowanePrzychody;

                    // Widths are fitted to the estimated income rows.
                    gridViewWyborSzacowanychPrzychodow.BestFitColumns();

                    #endregion
                }
            }

            // Documents are shared by three modules. Any one of them being licensed is enough to
            // offer the document list.
            if (moduly.ModulJestZalaczony(ModulWProgramie.OszczednoscDokumenty) || moduly.ModulJestZalaczony(ModulWProgramie.DlugiDokumenty) || moduly.ModulJestZalaczony(ModulWProgramie.OsobaDokumenty))
            {
                // One non-empty Dokumenty list serves all three modules; there is no split by
                // module.
                if (synchronizator.DaneDoSynchronizacji.Dokumenty?.Any() == true)
                {
                    // The document page has no parent tab set here, only its own visibility.
                    xtraTabPageWyborDokumentow.PageVisible = true;

                    #region dokumenty

                    // The page text is set only when documents exist.
                    xtraTabPageWyborDokumentow.Text = t("Dokumenty");

                    // Only a name and an added date are shown for documents, two columns in all.
                    ustawGridViewNaStart(gridViewWyborDokumentow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                    }, gridControlWyborDokumentow);

                    // The document list is bound after its two columns.
                    gridControlWyborDokumentow.DataSource = synchronizator.DaneDoSynchronizacji.Dokumenty;

                    // Widths are fitted to the document rows.
                    gridViewWyborDokumentow.BestFitColumns();

                    #endregion
                }
            }

            // The property list and each property sub-list (meters, inventory, insurance, repairs)
            // are gated by the same Nieruchomosci module but checked separately. Only the
            // non-empty ones appear.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                // This block covers the property list alone; each sub-list has its own block
                // below.
                if (synchronizator.DaneDoSynchronizacji.Nieruchomosci?.Any() == true)
                {
                    // This is one of five places that can switch on the Properties parent tab.
                    xtraTabPageNieruchomosci.PageVisible = true;
                    // The property page is switched on with its parent.
                    xtraTabPageWyborNieruchomosci.PageVisible = true;

                    #region nieruchomosci

                    // The page text repeats the parent caption, since this is the main property
                    // list.
                    xtraTabPageWyborNieruchomosci.Text = t("Nieruchomości");

                    // The address column binds AdresWyswietlany, and the value column binds Kwota
                    // under the caption "Wartość".
                    ustawGridViewNaStart(gridViewWyborNieruchomosci, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Adres"), FieldName="AdresWyswietlany"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Wartość"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                    }, gridControlWyborNieruchomosci);

                    // The property list is bound after its six columns.
                    gridControlWyborNieruchomosci.DataSource = synchronizator.DaneDoSynchronizacji.Nieruchomosci;

                    // Widths are fitted to the property rows.
                    gridViewWyborNieruchomosci.BestFitColumns();

                    #endregion
                }
            }

            // Meter readings can have rows while the property list is empty. This block then
            // switches on the parent tab itself.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                // Meter readings are checked apart from the property list.
                if (synchronizator.DaneDoSynchronizacji.NieruchomoscOdczytyLicznikow?.Any() == true)
                {
                    // Setting the parent again is harmless when the property block already did it.
                    xtraTabPageNieruchomosci.PageVisible = true;
                    // The meter readings page is switched on only for its own rows.
                    xtraTabPageWyborNieruchomosciLiczniki.PageVisible = true;

                    #region licznikiNieruchomosci

                    // The page text names meter readings.
                    xtraTabPageWyborNieruchomosciLiczniki.Text = t("Wskazania liczników");

                    // NazwaNieruchomosc on each sub-list row tells the user which property the row
                    // belongs to, since all properties' rows share one grid.
                    ustawGridViewNaStart(gridViewWyborNieruchomosciLiczniki, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Typ licznika"), FieldName="TypLicznikaNazwa"},
                        new GridColumn { Caption=t("Odczyt"), FieldName="Odczyt"},
                        new GridColumn { Caption=t("Data odczytu"), FieldName="DataOdczytu"},
                        new GridColumn { Caption=t("Numer licznika"), FieldName="NumerLicznika"},
                        new GridColumn { Caption=t("Taryfa"), FieldName="Taryfa"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Nieruchomość"), FieldName="NazwaNieruchomosc"},
                    }, gridControlWyborNieruchomosciLiczniki);

                    // The readings list is bound after the seven columns.
                    gridControlWyborNieruchomosciLiczniki.DataSource = synchronizator.DaneDoSynchronizacji.NieruchomoscOdczytyLicznikow;

                    // Widths are fitted to the reading rows.
                    gridViewWyborNieruchomosciLiczniki.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again so the inventory block stands apart from the other
            // property blocks.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                // Inventory can show while the other property lists are empty.
                if (synchronizator.DaneDoSynchronizacji.NieruchomoscInwentarze?.Any() == true)
                {
                    // This is one more place that can switch on the Properties parent tab.
                    xtraTabPageNieruchomosci.PageVisible = true;
                    // The inventory page is switched on for its own rows.
                    xtraTabPageWyborNieruchomosciInwenarz.PageVisible = true;

                    #region nieruchomoscInwentarz

                    // The page text names the inventory list.
                    xtraTabPageWyborNieruchomosciInwenarz.Text = t("Inwentarz");

                    // Inventory rows add NazwaGrupy, DataZakupu and KoniecGwarancji, and end with
                    // NazwaNieruchomosc like the other property sub-lists.
                    ustawGridViewNaStart(gridViewWyborNieruchomosciInwenarz, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Grupa"), FieldName="NazwaGrupy"},
                        new GridColumn { Caption=t("Wartość"), FieldName="Kwota"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Data zakupu"), FieldName="DataZakupu"},
                        new GridColumn { Caption=t("Koniec gwarancji"), FieldName="KoniecGwarancji"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Nieruchomość"), FieldName="NazwaNieruchomosc"},
                    }, gridControlWyborNieruchomosciInwenarz);

                    // The inventory list is bound after its eight columns.
                    gridControlWyborNieruchomosciInwenarz.DataSource = synchronizator.DaneDoSynchronizacji.NieruchomoscInwentarze;

                    // Widths are fitted to the inventory rows.
                    gridViewWyborNieruchomosciInwenarz.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for property insurance.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                // Insurance is checked apart from the other property lists.
                if (synchronizator.DaneDoSynchronizacji.NieruchomoscUbezpieczenia?.Any() == true)
                {
                    // This is one more place that can switch on the Properties parent tab.
                    xtraTabPageNieruchomosci.PageVisible = true;
                    // The property insurance page is switched on for its own rows.
                    xtraTabPageWyborNieruchomosciUbezpieczen.PageVisible = true;

                    #region nieruchomoscUbezpieczenia

                    // The same caption "Ubezpieczenia" is used on the vehicle insurance page; the
                    // parent tab tells them apart.
                    xtraTabPageWyborNieruchomosciUbezpieczen.Text = t("Ubezpieczenia");

                    // The insurance columns share their FieldName values with the vehicle
                    // insurance grid, except that the last column names the property instead of a
                    // vehicle.
                    ustawGridViewNaStart(gridViewWyborNieruchomosciUbezpieczenia, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Ubezpieczyciel"), FieldName="Ubezpieczyciel"},
                        new GridColumn { Caption=t("Numer polisy"), FieldName="NumerPolisy"},
                        new GridColumn { Caption=t("Zakres ubezpieczenia"), FieldName="ZakresUbezpieczenia"},
                        new GridColumn { Caption=t("Ważne od"), FieldName="DataOd"},
                        new GridColumn { Caption=t("Ważne do"), FieldName="DataDo"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Nieruchomość"), FieldName="NazwaNieruchomosc"},
                    }, gridControlWyborNieruchomosciUbezpieczenia);

                    // The insurance list is bound after its seven columns.
                    gridControlWyborNieruchomosciUbezpieczenia.DataSource = synchronizator.DaneDoSynchronizacji.NieruchomoscUbezpieczenia;

                    // Widths are fitted to the insurance rows.
                    gridViewWyborNieruchomosciUbezpieczenia.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for repairs.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Nieruchomosci))
            {
                // Repairs are checked apart from the other property lists.
                if (synchronizator.DaneDoSynchronizacji.NieruchomoscRemonty?.Any() == true)
                {
                    // This is one more place that can switch on the Properties parent tab.
                    xtraTabPageNieruchomosci.PageVisible = true;
                    // The repairs page is switched on for its own rows.
                    xtraTabPageWyborNieruchomosciRemonty.PageVisible = true;

                    #region nieruchomoscRemonty

                    // One page covers repairs, renovations and services.
                    xtraTabPageWyborNieruchomosciRemonty.Text = t("Naprawy, remonty, serwisy");

                    // "Kolejny serwis" is bound to DataPrzypomnienia, and "Data" to DataDodania.
                    // Only five columns are shown, with no comment column.
                    ustawGridViewNaStart(gridViewWyborNieruchomosciRemonty, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Opis"), FieldName="OpisRemontu"},
                        new GridColumn { Caption=t("Wykonawca"), FieldName="Wykonawca"},
                        new GridColumn { Caption=t("Data"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Kolejny serwis"), FieldName="DataPrzypomnienia"},
                        new GridColumn { Caption=t("Nieruchomość"), FieldName="NazwaNieruchomosc"},
                    }, gridControlWyborNieruchomosciRemonty);

                    // The repairs list is bound after its five columns.
                    gridControlWyborNieruchomosciRemonty.DataSource = synchronizator.DaneDoSynchronizacji.NieruchomoscRemonty;

                    // Widths are fitted to the repair rows.
                    gridViewWyborNieruchomosciRemonty.BestFitColumns();

                    #endregion
                }
            }

            // Vehicles and their refuellings, insurance, services and inspections all depend on
            // the Pojazdy module. Each one is shown only if its own list has records.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // This block covers the vehicle list alone; each vehicle sub-list has its own
                // block.
                if (synchronizator.DaneDoSynchronizacji.Pojazdy?.Any() == true)
                {
                    // This is one of five places that can switch on the Vehicles parent tab.
                    xtraTabPagePojazdy.PageVisible = true;
                    // The vehicle page is switched on with its parent.
                    xtraTabPageWyborPojazdow.PageVisible = true;

                    #region pojazdy

                    // The page text repeats the parent caption, since this is the main vehicle
                    // list.
                    xtraTabPageWyborPojazdow.Text = t("Pojazdy");

                    // The value column binds Wartosc here, while the property grid binds Kwota for
                    // the same caption, because the two record types use different property names.
                    ustawGridViewNaStart(gridViewWyborPojazdow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Przebieg"), FieldName="Przebieg"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Wartość"), FieldName="Wartosc"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                    }, gridControlWyborPojazdow);

                    // The vehicle list is bound after its six columns.
                    gridControlWyborPojazdow.DataSource = synchronizator.DaneDoSynchronizacji.Pojazdy;

                    // Widths are fitted to the vehicle rows.
                    gridViewWyborPojazdow.BestFitColumns();

                    #endregion
                }
            }

            // Refuellings can have rows while the vehicle list is empty. This block then switches
            // on the parent tab itself.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // Refuellings are checked apart from the vehicle list.
                if (synchronizator.DaneDoSynchronizacji.PojazdTankowania?.Any() == true)
                {
                    // This is one more place that can switch on the Vehicles parent tab.
                    xtraTabPagePojazdy.PageVisible = true;
                    // The refuelling page is switched on for its own rows.
                    xtraTabPageWyborPojazdowTankowania.PageVisible = true;

                    #region pojazdyTankowania

                    // The page text names refuellings.
                    xtraTabPageWyborPojazdowTankowania.Text = t("Tankowania");

                    // A refuelling carries up to three amount/price pairs. Each pair gets its own
                    // column, so all three stay visible.
                    ustawGridViewNaStart(gridViewWyborPojazdowTankowania, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Stacja paliw"), FieldName="StacjaPaliw"},
                        new GridColumn { Caption=t("Ilość1"), FieldName="Tankowanie1"},
                        new GridColumn { Caption=t("Ilość2"), FieldName="Tankowanie2"},
                        new GridColumn { Caption=t("Ilość3"), FieldName="Tankowanie3"},
                        new GridColumn { Caption=t("Cena1"), FieldName="CenaPaliwa1"},
                        new GridColumn { Caption=t("Cena2"), FieldName="CenaPaliwa2"},
                        new GridColumn { Caption=t("Cena3"), FieldName="CenaPaliwa3"},
                        new GridColumn { Caption=t("Przebieg"), FieldName="Przebieg"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Pojazd"), FieldName="NazwaPojazdu"},
                    }, gridControlWyborPojazdowTankowania);

                    // The refuelling list is bound after its eleven columns.
                    gridControlWyborPojazdowTankowania.DataSource = synchronizator.DaneDoSynchronizacji.PojazdTankowania;

                    // With eleven columns, fitting matters most here; widths follow the refuelling
                    // rows just bound.
                    gridViewWyborPojazdowTankowania.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for vehicle insurance.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // Vehicle insurance is checked apart from the other vehicle lists.
                if (synchronizator.DaneDoSynchronizacji.PojazdUbezpieczenia?.Any() == true)
                {
                    // This is one more place that can switch on the Vehicles parent tab.
                    xtraTabPagePojazdy.PageVisible = true;
                    // The vehicle insurance page is switched on for its own rows.
                    xtraTabPageWyborPojazdowUbezpieczenia.PageVisible = true;

                    #region pojazdyUbezpieczenia

                    // The same caption as property insurance; the parent tab tells them apart.
                    xtraTabPageWyborPojazdowUbezpieczenia.Text = t("Ubezpieczenia");

                    // Unlike property insurance, this grid adds Przebieg and a DataDodania column,
                    // and ends with NazwaPojazdu.
                    ustawGridViewNaStart(gridViewWyborPojazdowUbezpieczenia, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Ubezpieczyciel"), FieldName="Ubezpieczyciel"},
                        new GridColumn { Caption=t("Numer polisy"), FieldName="NumerPolisy"},
                        new GridColumn { Caption=t("Zakres ubezpieczenia"), FieldName="ZakresUbezpieczenia"},
                        new GridColumn { Caption=t("Ważne od"), FieldName="DataOd"},
                        new GridColumn { Caption=t("Ważne do"), FieldName="DataDo"},
                        new GridColumn { Caption=t("Przebieg"), FieldName="Przebieg"},
                        new GridColumn { Caption=t("Data serwisu"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Pojazd"), FieldName="NazwaPojazdu"},
                    }, gridControlWyborPojazdowUbezpieczenia);

                    // The vehicle insurance list is bound after its nine columns.
                    gridControlWyborPojazdowUbezpieczenia.DataSource = synchronizator.DaneDoSynchronizacji.PojazdUbezpieczenia;

                    // Widths are fitted to the vehicle insurance rows.
                    gridViewWyborPojazdowUbezpieczenia.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for services.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // Services are checked apart from the other vehicle lists.
                if (synchronizator.DaneDoSynchronizacji.PojazdSerwisy?.Any() == true)
                {
                    // This is one more place that can switch on the Vehicles parent tab.
                    xtraTabPagePojazdy.PageVisible = true;
                    // The services page is switched on for its own rows.
                    xtraTabPageWyborPojazdowSerwisy.PageVisible = true;

                    #region pojazdySerwisy

                    // The page text names services.
                    xtraTabPageWyborPojazdowSerwisy.Text = t("Serwisy");

                    // Two columns, NaprawaZakonczona and NaprawaPlanowana, sit side by side so
                    // finished and planned services can be told apart.
                    ustawGridViewNaStart(gridViewWyborPojazdowSerwisy, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Opis naprawy"), FieldName="OpisNaprawy"},
                        new GridColumn { Caption=t("Miejsce naprawy"), FieldName="MiejsceNaprawy"},
                        new GridColumn { Caption=t("Przebieg"), FieldName="Przebieg"},
                        new GridColumn { Caption=t("Zakończony"), FieldName="NaprawaZakonczona"},
                        new GridColumn { Caption=t("Planowany"), FieldName="NaprawaPlanowana"},
                        new GridColumn { Caption=t("Data serwisu"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Pojazd"), FieldName="NazwaPojazdu"},
                    }, gridControlWyborPojazdowSerwisy);

                    // The services list is bound after its seven columns.
                    gridControlWyborPojazdowSerwisy.DataSource = synchronizator.DaneDoSynchronizacji.PojazdSerwisy;

                    // Widths are fitted to the service rows.
                    gridViewWyborPojazdowSerwisy.BestFitColumns();

                    #endregion
                }
            }

            // The module is checked again for inspections.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Pojazdy))
            {
                // Inspections are checked apart from the other vehicle lists.
                if (synchronizator.DaneDoSynchronizacji.PojazdPrzeglady?.Any() == true)
                {
                    // This is the last of the places that can switch on the Vehicles parent tab.
                    xtraTabPagePojazdy.PageVisible = true;
                    // The inspections page is switched on for its own rows.
                    xtraTabPageWyborPojazdowPrzeglady.PageVisible = true;

                    #region pojazdyPrzeglady

                    // The page text names inspections.
                    xtraTabPageWyborPojazdowPrzeglady.Text = t("Przeglądy");

                    // The inspection date is bound to DataDodania, and DataDo shows the validity
                    // end, under the same "Ważne do" caption as the insurance grids.
                    ustawGridViewNaStart(gridViewWyborPojazdowPrzeglady, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Miejsce przeglądu"), FieldName="MiejscePrzegladu"},
                        new GridColumn { Caption=t("Opis badania"), FieldName="OpisPrzegladu"},
                        new GridColumn { Caption=t("Data badania"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Ważne do"), FieldName="DataDo"},
                        new GridColumn { Caption=t("Przebieg"), FieldName="Przebieg"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Pojazd"), FieldName="NazwaPojazdu"},
                    }, gridControlWyborPojazdowPrzeglady);

                    // The inspections list is bound after its seven columns.
                    gridControlWyborPojazdowPrzeglady.DataSource = synchronizator.DaneDoSynchronizacji.PojazdPrzeglady;

                    // Widths are fitted to the inspection rows.
                    gridViewWyborPojazdowPrzeglady.BestFitColumns();

                    #endregion
                }
            }

            // Savings corrections have their own module and a top-level page with no parent tab.
            if (moduly.ModulJestZalaczony(ModulWProgramie.EwidencjaOszczednosci))
            {
                // Corrections are offered only when correction rows exist.
                if (synchronizator.DaneDoSynchronizacji.KorektyOszczednosci?.Any() == true)
                {
                    // Only this page is switched on; no parent tab is set for corrections.
                    xtraTabPageWyborKorektOszcz.PageVisible = true;

                    #region korektyOszczednosci

                    // The page text names savings corrections.
                    xtraTabPageWyborKorektOszcz.Text = t("Korekty oszczędności");

                    // WielkoscKorekty holds the size of each correction, followed by its currency.
                    ustawGridViewNaStart(gridViewWyborKorektOszcz, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Źródło finansowania"), FieldName="NazwaOszczednosci"},
                        new GridColumn { Caption=t("Wielkość korekty"), FieldName="WielkoscKorekty"},
                        new GridColumn { Caption=t("Waluta"), FieldName="WalutaSkrot"},
                        new GridColumn { Caption=t("Data"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Osoba"), FieldName="NazwaOsoby"},
                        new GridColumn { Caption = t("Komentarz"), FieldName="Komentarz"}
                    }, gridControlWyborKorektOszcz);

                    // The corrections list is bound after its six columns.
                    gridControlWyborKorektOszcz.DataSource = synchronizator.DaneDoSynchronizacji.KorektyOszczednosci;

                    // Widths are fitted to the correction rows.
                    gridViewWyborKorektOszcz.BestFitColumns();

                    #endregion
                }
            }

            // Receipts appear only with the MenedzerParagonow module. The Tagi column shows their tags.
            if (moduly.ModulJestZalaczony(ModulWProgramie.MenedzerParagonow))
            {
                // Receipts need rows as well as the module.
                if (synchronizator.DaneDoSynchronizacji.Paragony?.Any() == true)
                {
                    // Only the receipts page is switched on; no parent tab is set here.
                    xtraTabPageWyborParagonow.PageVisible = true;

                    #region paragony

                    // The page text names receipts.
                    xtraTabPageWyborParagonow.Text = t("Paragony");

                    // The caption "Znaczniki" sits over the Tagi field.
                    ustawGridViewNaStart(gridViewWyborParagonow, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Nazwa"), FieldName="Nazwa"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Komentarz"), FieldName="Komentarz"},
                        new GridColumn { Caption=t("Znaczniki"), FieldName="Tagi"},
                    }, gridControlWyborParagonow);

                    // The receipts list is bound after its four columns.
                    gridControlWyborParagonow.DataSource = synchronizator.DaneDoSynchronizacji.Paragony;

                    // Widths are fitted to the receipt rows.
                    gridViewWyborParagonow.BestFitColumns();

                    #endregion
                }
            }

            // Notes appear only with the Notatki module. The Prywatna column lets the user see
            // which notes are private before sending them.
            if (moduly.ModulJestZalaczony(ModulWProgramie.Notatki))
            {
                // Notes need rows as well as the module.
                if (synchronizator.DaneDoSynchronizacji.Notatki?.Any() == true)
                {
                    // Only the notes page is switched on; no parent tab is set here.
                    xtraTabPageWyborNotatek.PageVisible = true;

                    #region notatki

                    // The page text names notes.
                    xtraTabPageWyborNotatek.Text = t("Notatki");

                    // Notes use Tytul rather than Nazwa, and three columns in all.
                    ustawGridViewNaStart(gridViewWyborNotatek, new List<GridColumn>
                    {
                        new GridColumn { Caption=t("Tytuł"), FieldName="Tytul"},
                        new GridColumn { Caption=t("Data dodania"), FieldName="DataDodania"},
                        new GridColumn { Caption=t("Prywatna"), FieldName="Prywatna"},
                    }, gridControlWyborNotatek);

                    // The notes list is bound after its three columns.
                    gridControlWyborNotatek.DataSource = synchronizator.DaneDoSynchronizacji.Notatki;

                    // Widths are fitted to the note rows; this is the last record grid set up in
                    // this method.
                    gridViewWyborNotatek.BestFitColumns();

                    #endregion
                }
            }

            #endregion

            #endregion

            #region wysylanie i odbieranie

            #region wysylanie

            // One wizard page holds both the send section and the receive section set up below.
            wizardPageWysylanieOdbieranie.Text = t("Wysyłanie i odbiór danych");

            // This heading opens the send section; labelControl8 heads the receive section.
            labelControl7.Text = t("Wysyłanie danych z tego urządzenia");
            // {0} and {1} are filled in by the layout view with the card number and the card
            // count, for example "Urządzenie 2/3" for the second of three receiving devices.
            layoutViewWysylanie.CardCaptionFormat = t("Urządzenie {0}/{1}");
            // Column names with the Od part belong to the send layout view; the Do ones further
            // down belong to the receive view.
            layoutViewColumnOdRozmiarDanych.Caption = t("Ilość danych");
            // In the send view this column names the receiving device; the receive view captions
            // its matching column "Nadawca danych".
            layoutViewColumnOdIdUrzadzenia.Caption = t("Odbiorca danych");
            // Two columns, Status and StatusIkona, both get the caption "Status".
            layoutViewColumnOdStatus.Caption = t("Status");
            // This is the second of the two columns captioned "Status".
            layoutViewColumnOdStatusIkona.Caption = t("Status");
            // The start time column is set up with an explicit date and time format below.
            layoutViewColumnOdDataGodzinaRozpoczecia.Caption = t("Data rozpoczęcia");
            // FormatType must be DateTime so the pattern set on the next line is applied as a date
            // and time format.
            layoutViewColumnOdDataGodzinaRozpoczecia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The format joins the current culture's short date and long time patterns. Under
            // pl-PL this gives a value like 05.03.2024 14:07:09, so seconds are shown in the
            // progress view.
            layoutViewColumnOdDataGodzinaRozpoczecia.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
            // This column shows the progress of each send.
            layoutViewColumnOdPostep.Caption = t("Postęp");
            // The end time column uses the same format as the start time, so both line up on the
            // card.
            layoutViewColumnOdDataGodzinaZakonczenia.Caption = t("Data zakończenia");
            // As with the start time, FormatType is set before the pattern.
            layoutViewColumnOdDataGodzinaZakonczenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The culture's patterns are read once, when this method runs. A later change of
            // culture does not update these columns.
            layoutViewColumnOdDataGodzinaZakonczenia.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

            // The items are cleared first so that items left from the designer or an earlier call
            // are not duplicated. The combo box then holds exactly one item per enum value.
            repositoryItemImageComboBoxStatusWysylania.Items.Clear();
            // One item is added for every StatusWysylania value. A new status value gets an item
            // automatically, but it needs an image with the same name.
            foreach (StatusWysylania statusWysylania in Enum.GetValues(typeof(StatusWysylania)))
            {
                // ToString on an enum value gives the member's name, which is used as the image
                // key.
                var name = statusWysylania.ToString();
                // Images are matched by the enum member's name. Renaming an enum value or an image
                // key without changing the other breaks the icon for that status.
                var index = imageCollectionStatusWysylania.Images.IndexOf(imageCollectionStatusWysylania.Images[name]);
                // The item's value is the enum value itself, so a cell holding that status shows
                // the image at this index.
                var item = new ImageComboBoxItem(statusWysylania, index);
                // Items are added in the order Enum.GetValues returns them, which is the order of
                // the underlying values.
                repositoryItemImageComboBoxStatusWysylania.Items.Add(item);
            }

            // The send button's enabled state follows PrzyciskWyslijAktywny through
            // PropertyChanged, the same way the panels follow KontrolkiAktywne.
            simpleButtonWyslijDane.DataBindings.Add(nameof(SimpleButton.Enabled), synchronizator, nameof(synchronizator.PrzyciskWyslijAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
            // Only the caption is set here; whether the button is enabled comes from the binding
            // above.
            simpleButtonWyslijDane.Text = t("Wyślij dane");

            // Each entry in DoWyslania becomes one card in the send layout view, one per receiving
            // device.
            gridControlWysylanie.DataSource = synchronizator.DoWyslania;

            #endregion

            #region pobieranie

            // This heading opens the receive section of the same page.
            labelControl8.Text = t("Pobieranie danych na to urządzenie");
            // The receive cards use the same caption format as the send cards, one card per
            // sending device.
            layoutViewPobieranie.CardCaptionFormat = t("Urządzenie {0}/{1}");
            // The Do columns mirror the Od columns of the send view one for one.
            layoutViewColumnDoRozmiarDanych.Caption = t("Ilość danych");
            // In the receive view this column names the device the data comes from.
            layoutViewColumnDoIdUrzadzenia.Caption = t("Nadawca danych");
            // As in the send view, two columns carry the caption "Status".
            layoutViewColumnDoStatus.Caption = t("Status");
            // This is the second receive column captioned "Status".
            layoutViewColumnDoStatusIkona.Caption = t("Status");
            // The receive start time uses the same format as the send start time.
            layoutViewColumnDoDataGodzinaRozpoczecia.Caption = t("Data rozpoczęcia");
            // FormatType is set before the pattern, as in the send view.
            layoutViewColumnDoDataGodzinaRozpoczecia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // The pattern is built from the current culture when this method runs.
            layoutViewColumnDoDataGodzinaRozpoczecia.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";
            // This column shows the progress of each download.
            layoutViewColumnDoPostep.Caption = t("Postęp");
            // The receive end time matches the receive start time's format.
            layoutViewColumnDoDataGodzinaZakonczenia.Caption = t("Data zakończenia");
            // FormatType is set before the pattern, as with the other time columns.
            layoutViewColumnDoDataGodzinaZakonczenia.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            // This is the last of the four time columns, all sharing one pattern.
            layoutViewColumnDoDataGodzinaZakonczenia.DisplayFormat.FormatString = $"{CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern} {CultureInfo.CurrentCulture.DateTimeFormat.LongTimePattern}";

            // Same clear-then-fill step as for send statuses, this time over StatusPobierania.
            repositoryItemImageComboBoxStatusPobierania.Items.Clear();
            // The loop adds one item per StatusPobierania value, so a new value gets an item
            // without any other change here.
            foreach (StatusPobierania statusPobierania in Enum.GetValues(typeof(StatusPobierania)))
            {
                // The member name again serves as the image key.
                var name = statusPobierania.ToString();
                // The receive icons also depend on image keys matching the StatusPobierania member
                // names.
                var index = imageCollectionStatusPobierania.Images.IndexOf(imageCollectionStatusPobierania.Images[name]);
                // The item holds the enum value and the index of its image in
                // imageCollectionStatusPobierania.
                var item = new ImageComboBoxItem(statusPobierania, index);
                // Items are added in enum order after the list was cleared above.
                repositoryItemImageComboBoxStatusPobierania.Items.Add(item);
            }

            // The download button's enabled state follows PrzyciskPobierzAktywny.
            simpleButtonPobierzDane.DataBindings.Add(nameof(SimpleButton.Enabled), synchronizator, nameof(synchronizator.PrzyciskPobierzAktywny), true, DataSourceUpdateMode.OnPropertyChanged);
            // Only the caption is set here; the binding above controls when the button is enabled.
            simpleButtonPobierzDane.Text = t("Pobierz dane");

            // Each entry in DoPobrania becomes one card in the receive layout view, one per
            // sending device.
            gridControlPobieranie.DataSource = synchronizator.DoPobrania;

            // This sets the title of the page about data downloaded from the other devices.
            wizardPageDaneOdebrane.Text = "Dane pobrane z pozostałych urządzeń";

            #endregion

            #endregion
        }
    }
}
