/*
 * Builds the savings, debts, claims, assets and deposits menus of the main window and runs the
 * dialog windows behind their commands. Each command reads the main form's current selection,
 * opens a modal dialog, and only when it closes with OK hands the dialog to the presenter, which
 * makes the change. A few conversions call the presenter directly and save at once. Tabs created
 * later are wired through podlaczZakladkiOszczednosci. It hooks their edit events to the same
 * methods the menu uses. It also builds row context menus by copying enabled items from the main
 * menu strip, so both paths run the same handlers.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okna oszczędności, przelewów, lokat, długów, wierzytelności i aktywów: polecenia menu i zdarzenia
    /// zakładek otwierają okno, a prezenter okna głównego bierze jego wynik.
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// Fills the savings menu and creates the debts, claims, assets and deposits menus, binding
        /// each command to a program module value and a handler. The handlers read the selection
        /// properties when clicked, not when the menu is built, so they always act on the row
        /// selected at that moment.
        /// </summary>
        private void utworzPoleceniaOszczednosci()
        {
            // The savings menu is looked up by its translated title, so these commands are
            // appended to a menu that already exists. A new one is added only when none is found.
            var oszczednosci = menuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t("Oszczędności")) ?? dodajMenu("Oszczędności");
            // The leading separator keeps these commands apart from any items already in the
            // savings menu.
            oszczednosci.DropDownItems.Add(new ToolStripSeparator());
            // Add commands need no selection; each opens an empty dialog of the given kind.
            dodajPolecenie(oszczednosci, "Dodaj konto bankowe", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajKontoBankowe());
            dodajPolecenie(oszczednosci, "Dodaj konto bankowe z kredytem odnawialnym", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajKontoBankoweKredytOdnawialny());
            dodajPolecenie(oszczednosci, "Dodaj walutę / kryptowalutę", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajOszczednoscWalutaKryptowaluta());
            // Editing uses WybranaOszczednosc. Deleting, subaccount conversion and the default
            // setting use wybranaOszczednoscDoZmiany, which is null on the deposits row, so those
            // commands do nothing there.
            dodajPolecenie(oszczednosci, "Edytuj oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => edytujOszczednosc(WybranaOszczednosc));
            dodajPolecenie(oszczednosci, "Usuń oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => usunOszczednosc(wybranaOszczednoscDoZmiany));
            oszczednosci.DropDownItems.Add(new ToolStripSeparator());
            // Opens the transfer dialog starting from savings, with the selected savings passed as
            // the preselected source.
            dodajPolecenie(oszczednosci, "Przelew pieniędzy", ModulWProgramie.PrzelewyMiedzyOszczednosciami, (s, e) => przelejPieniadze(OszczednosAlboDlug.Oszczednosc));
            dodajPolecenie(oszczednosci, "Edytuj przelew", ModulWProgramie.PrzelewyMiedzyOszczednosciami, (s, e) => edytujPrzelew(WybranaHistoriaPrzelewowOszczednosci));
            dodajPolecenie(oszczednosci, "Dodaj zlecenie stałe przelewu", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => dodajZlecenieStalePrzelewu());
            dodajPolecenie(oszczednosci, "Edytuj zlecenie stałe przelewu", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => edytujZlecenieStalePrzelewu(WybraneZlecenieStalePrzelewow));
            // Executing a standing order does not run it on its own; it opens a transfer dialog
            // filled from the selected order, and nothing happens unless that dialog is confirmed.
            dodajPolecenie(oszczednosci, "Wykonaj zlecenie stałe przelewu", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => wykonajZlecenieStalePrzelewu(WybraneZlecenieStalePrzelewow));
            dodajPolecenie(oszczednosci, "Usuń przelew", ModulWProgramie.PrzelewyMiedzyOszczednosciami, (s, e) => usunPrzelew(WybranaHistoriaPrzelewowOszczednosci));
            dodajPolecenie(oszczednosci, "Usuń korektę stanu oszczędności", ModulWProgramie.EwidencjaOszczednosci, (s, e) => usunKorekteOszczednosci(WybranaKorektaOszczednosci));
            dodajPolecenie(oszczednosci, "Edytuj korektę stanu oszczędności", ModulWProgramie.EwidencjaOszczednosci, (s, e) => edytujKorekteOszczednosci(WybranaKorektaOszczednosci));
            oszczednosci.DropDownItems.Add(new ToolStripSeparator());
            // Subaccounts are added only under cash, bank accounts and revolving credit accounts;
            // other kinds pass through dodajSubkonto without a dialog.
            dodajPolecenie(oszczednosci, "Dodaj subkonto", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajSubkonto(WybranaOszczednosc));
            // No click handler is given; the item only hosts a submenu listing the possible parent
            // savings.
            var naSubkonto = dodajPolecenie(oszczednosci, "Zamień na subkonto", ModulWProgramie.EwidencjaOszczednosci, null);
            // The placeholder gives the command a drop-down, so DropDownOpening fires. The handler
            // clears it and rebuilds the list on every opening, so the parents match the current
            // selection and data.
            naSubkonto.DropDownItems.Add("-");
            naSubkonto.DropDownOpening += (s, e) => podajOszczednosciNadrzedne(naSubkonto, wybranaOszczednoscDoZmiany);
            // Conversion to a normal savings needs no dialog: the presenter converts the selected
            // subaccount and ZapiszDane stores the change at once.
            dodajPolecenie(oszczednosci, "Zamień subkonto na oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => { prezenter.KonwertujOszczednoscNaNieSubkonto(wybranaOszczednoscDoZmiany); prezenter.ZapiszDane(); });
            // Both type conversions go through konwertujOszczednosc, which does nothing for pairs
            // it does not accept, for example cash asked to become cash.
            dodajPolecenie(oszczednosci, "Zamień na gotówkę", ModulWProgramie.EwidencjaOszczednosci, (s, e) => konwertujOszczednosc(WybranaOszczednosc, TypZasobuFinansowego.Gotowka));
            dodajPolecenie(oszczednosci, "Zamień na konto bankowe", ModulWProgramie.EwidencjaOszczednosci, (s, e) => konwertujOszczednosc(WybranaOszczednosc, TypZasobuFinansowego.KontoBankowe));
            // The default is set through the presenter without a dialog, and only when a
            // changeable savings is selected.
            dodajPolecenie(oszczednosci, "Ustaw jako domyślną oszczędność", ModulWProgramie.EwidencjaOszczednosci, (s, e) => { if (wybranaOszczednoscDoZmiany != null) prezenter.UstawDomyslnaOszczednosc(wybranaOszczednoscDoZmiany); });
            dodajPolecenie(oszczednosci, "Stany oszczędności w czasie", ModulWProgramie.EwidencjaOszczednosci, (s, e) => pokazStanyOszczednosci(WybranaOszczednosc));

            // Unlike the savings menu, these menus are always created through dodajMenu, with no
            // lookup of an existing one.
            var dlugi = dodajMenu("Długi");
            dodajPolecenie(dlugi, "Dodaj dług", ModulWProgramie.EwidencjaDlugow, (s, e) => dodajDlug());
            dodajPolecenie(dlugi, "Dodaj kartę kredytową", ModulWProgramie.EwidencjaDlugow, (s, e) => dodajKarteKredytowa());
            dodajPolecenie(dlugi, "Dodaj kredyt", ModulWProgramie.EwidencjaDlugow, (s, e) => dodajKredyt());
            dodajPolecenie(dlugi, "Edytuj dług", ModulWProgramie.EwidencjaDlugow, (s, e) => edytujDlug(WybranyDlug));
            // Paying a debt opens the same transfer dialog as a transfer between savings, starting
            // from savings with the selected savings preselected.
            dodajPolecenie(dlugi, "Spłać dług", ModulWProgramie.EwidencjaDlugow, (s, e) => przelejPieniadze(OszczednosAlboDlug.Oszczednosc));
            dodajPolecenie(dlugi, "Usuń dług", ModulWProgramie.EwidencjaDlugow, (s, e) => usunDlug(WybranyDlug));
            dodajPolecenie(dlugi, "Stany długu w czasie", ModulWProgramie.EwidencjaDlugow, (s, e) => pokazStanyDlugu(WybranyDlug));

            var wierzytelnosci = dodajMenu("Wierzytelności");
            dodajPolecenie(wierzytelnosci, "Dodaj wierzytelność", ModulWProgramie.Wierzytelnosci, (s, e) => dodajWierzytelnosc());
            dodajPolecenie(wierzytelnosci, "Edytuj wierzytelność", ModulWProgramie.Wierzytelnosci, (s, e) => edytujWierzytelnosc(WybranaWierzytelnosc));
            dodajPolecenie(wierzytelnosci, "Zwrot wierzytelności", ModulWProgramie.Wierzytelnosci, (s, e) => zwrotWierzytelnosci(WybranaWierzytelnosc));
            dodajPolecenie(wierzytelnosci, "Usuń wierzytelność", ModulWProgramie.Wierzytelnosci, (s, e) => usunWierzytelnosc(WybranaWierzytelnosc));
            wierzytelnosci.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(wierzytelnosci, "Edytuj zwrot wierzytelności", ModulWProgramie.Wierzytelnosci, (s, e) => edytujZwrotWierzytelnosci(WybranaWierzytelnoscHistoriaSplat));
            dodajPolecenie(wierzytelnosci, "Usuń zwrot wierzytelności", ModulWProgramie.Wierzytelnosci, (s, e) => usunZwrotWierzytelnosci(WybranaWierzytelnoscHistoriaSplat));

            var aktywa = dodajMenu("Aktywa");
            dodajPolecenie(aktywa, "Dodaj aktywo", ModulWProgramie.Aktywa, (s, e) => dodajAktywo());
            dodajPolecenie(aktywa, "Edytuj aktywo", ModulWProgramie.Aktywa, (s, e) => edytujAktywo(WybraneAktywo));
            dodajPolecenie(aktywa, "Usuń aktywo", ModulWProgramie.Aktywa, (s, e) => usunAktywo(WybraneAktywo));

            var lokaty = dodajMenu("Lokaty");
            // A plain new deposit: null means no ended deposit to copy values from, and the profit
            // argument keeps its zero default.
            dodajPolecenie(lokaty, "Dodaj lokatę", ModulWProgramie.Lokaty, (s, e) => dodajLokate(null));
            dodajPolecenie(lokaty, "Edytuj lokatę", ModulWProgramie.Lokaty, (s, e) => edytujLokate(WybranaLokata));
            dodajPolecenie(lokaty, "Zakończ lokatę", ModulWProgramie.Lokaty, (s, e) => zakonczLokate(WybranaLokata));
            dodajPolecenie(lokaty, "Usuń lokatę", ModulWProgramie.Lokaty, (s, e) => usunLokate(WybranaLokata));
            // Activation is offered only to a selected deposit that is not active yet, and it
            // needs no dialog.
            dodajPolecenie(lokaty, "Aktywuj lokatę", ModulWProgramie.Lokaty, (s, e) => { if (WybranaLokata != null && !WybranaLokata.Aktywna) prezenter.AktywujLokate(WybranaLokata); });
            dodajPolecenie(lokaty, "Usuń lokaty", ModulWProgramie.Lokaty, (s, e) => usunLokaty());
            lokaty.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(lokaty, "Dodaj harmonogram lokaty", ModulWProgramie.Lokaty, (s, e) => dodajHarmonogramLokaty());
            dodajPolecenie(lokaty, "Edytuj harmonogram lokaty", ModulWProgramie.Lokaty, (s, e) => edytujHarmonogramLokaty(WybranyHarmonogramLokaty));
            dodajPolecenie(lokaty, "Usuń harmonogram lokaty", ModulWProgramie.Lokaty, (s, e) => usunHarmonogramLokaty(WybranyHarmonogramLokaty));
            // The bank name is taken from the selected schedule through a null-conditional access.
            dodajPolecenie(lokaty, "Usuń harmonogramy lokat banku", ModulWProgramie.Lokaty, (s, e) => usunHarmonogramyLokat(WybranyHarmonogramLokaty?.Bank));
            // Passing null makes usunHarmonogramyLokat gather every schedule, not one bank's.
            dodajPolecenie(lokaty, "Usuń harmonogramy lokat", ModulWProgramie.Lokaty, (s, e) => usunHarmonogramyLokat(null));
        }

        /// <summary>
        /// Zdarzenia zakładek tworzonych przy pierwszym pokazaniu strony.
        /// </summary>
        private void podlaczZakladkiOszczednosci(Control kontrolka)
        {
            // Hooks the tab's own edit event to the same edit method the main menu uses, passing
            // e.Encja. The edit methods return on a null entity, so an empty argument opens
            // nothing. Only one branch matches per call.
            if (kontrolka == zakladkaHistoriaPrzelewow)
                zakladkaHistoriaPrzelewow.EdytujHistoriePrzelewu += (s, e) => edytujPrzelew(e.Encja);
            else if (kontrolka == zakladkaWierzytelnosci)
                zakladkaWierzytelnosci.EdytujWierzytelnosc += (s, e) => edytujWierzytelnosc(e.Encja);
            else if (kontrolka == zakladkaHistoriaSplatWierzytelnosci)
                zakladkaHistoriaSplatWierzytelnosci.EdytujWierzytelnoscHistoriaSplaty += (s, e) => edytujZwrotWierzytelnosci(e.Encja);
            else if (kontrolka == zakladkaAktywa)
                zakladkaAktywa.EdytujAktywo += (s, e) => edytujAktywo(e.Encja);
            else if (kontrolka == zakladkaZleceniaStalePrzelewow)
                zakladkaZleceniaStalePrzelewow.EdytujZlecenie += (s, e) => edytujZlecenieStalePrzelewu(e.Encja);
            else if (kontrolka == zakladkaLokaty)
                zakladkaLokaty.EdytujLokate += (s, e) => edytujLokate(e.Encja);
            else if (kontrolka == zakladkaHarmonogramyLokat)
                zakladkaHarmonogramyLokat.EdytujHarmonogramLokaty += (s, e) => edytujHarmonogramLokaty(e.Encja);
            // Context menus are wired for every control passed in. This includes grids and tabs
            // that have no edit event above, such as gridOszczednosci, gridDlugi and
            // zakladkaKorekty.
            podlaczMenuKontekstoweOszczednosci(kontrolka);
        }

        /// <summary>
        /// Menu kontekstowe wiersza na zakładkach: te same polecenia, co menu okna głównego.
        /// </summary>
        private void podlaczMenuKontekstoweOszczednosci(Control kontrolka)
        {
            // The title filter runs each time the popup opens, against the selection at that
            // moment. With no changeable savings selected, the popup offers only the
            // balances-over-time command.
            if (kontrolka == gridOszczednosci)
                // Wiersz lokat (zbudowany przez prezenter, bez zapisu w pliku) ma tylko stany w czasie; pozostałe polecenia go nie zmieniają.
                ((GridView)gridOszczednosci.MainView).PopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Oszczędności", new[] { "Edytuj oszczędność", "Korekta stanu oszczędności", "Przelew pieniędzy", "Usuń oszczędność",
                    "Dodaj subkonto", "Zamień subkonto na oszczędność", "Ustaw jako domyślną oszczędność", "Stany oszczędności w czasie" }.Where(p => wybranaOszczednoscDoZmiany != null || p == "Stany oszczędności w czasie").ToArray());
            else if (kontrolka == gridDlugi)
                ((GridView)gridDlugi.MainView).PopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Długi", "Edytuj dług", "Spłać dług", "Usuń dług", "Stany długu w czasie");
            else if (kontrolka == zakladkaHistoriaPrzelewow)
                zakladkaHistoriaPrzelewow.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Oszczędności", "Edytuj przelew", "Usuń przelew");
            else if (kontrolka == zakladkaKorekty)
                zakladkaKorekty.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Oszczędności", "Edytuj korektę stanu oszczędności", "Usuń korektę stanu oszczędności");
            else if (kontrolka == zakladkaZleceniaStalePrzelewow)
                zakladkaZleceniaStalePrzelewow.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Oszczędności", "Edytuj zlecenie stałe przelewu", "Wykonaj zlecenie stałe przelewu");
            else if (kontrolka == zakladkaLokaty)
                zakladkaLokaty.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Lokaty", "Edytuj lokatę", "Zakończ lokatę", "Aktywuj lokatę", "Usuń lokatę", "Usuń lokaty");
            else if (kontrolka == zakladkaHarmonogramyLokat)
                zakladkaHarmonogramyLokat.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Lokaty", "Edytuj harmonogram lokaty", "Usuń harmonogram lokaty", "Usuń harmonogramy lokat banku", "Usuń harmonogramy lokat");
            else if (kontrolka == zakladkaAktywa)
                zakladkaAktywa.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Aktywa", "Edytuj aktywo", "Usuń aktywo");
            else if (kontrolka == zakladkaWierzytelnosci)
                zakladkaWierzytelnosci.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wierzytelności", "Edytuj wierzytelność", "Zwrot wierzytelności", "Usuń wierzytelność");
            else if (kontrolka == zakladkaHistoriaSplatWierzytelnosci)
                zakladkaHistoriaSplatWierzytelnosci.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wierzytelności", "Edytuj zwrot wierzytelności", "Usuń zwrot wierzytelności");
        }

        /// <summary>
        /// Finds the main-menu item whose text equals the translated title. If none is found, the
        /// overload below gets null and adds nothing to the popup.
        /// </summary>
        private void dodajMenuKontekstowe(PopupMenuShowingEventArgs e, string menu, params string[] polecenia)
        {
            // Matching is done on translated text, so the titles passed here must be the
            // untranslated ones that were also used when the menu was built.
            dodajMenuKontekstowe(e, menuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t(menu)), polecenia);
        }

        /// <summary>
        /// Menu podręczne wiersza zakładki: polecenia menu (albo podmenu) o podanych tytułach, widoczne i dostępne.
        /// </summary>
        private void dodajMenuKontekstowe(PopupMenuShowingEventArgs e, ToolStripMenuItem menu, params string[] polecenia)
        {
            // Only the row popup is extended; column, footer and other grid menus are left as the
            // grid builds them. A missing menu object leaves nothing to add to.
            if (e.MenuType != GridMenuType.Row || e.Menu == null)
                return;
            // Only direct ToolStripMenuItem children are searched, so separators are dropped and
            // nested submenus are not looked into. A null menu leaves pozycje null, and every
            // lookup below then yields null.
            var pozycje = menu?.DropDownItems.OfType<ToolStripMenuItem>().ToList();
            // Entries follow the order of polecenia, not the menu. Each title is matched after
            // translation with t. The first item that is both Available and Enabled wins, and
            // titles with no such item are skipped. For example, on the deposits tab with Aktywuj
            // lokatę disabled, the popup gets four of the five entries. A title listed twice would
            // be added twice.
            foreach (var polecenie in polecenia.Select(p => pozycje?.FirstOrDefault(m => m.Text == t(p) && m.Available && m.Enabled)).Where(m => m != null))
                e.Menu.Items.Add(new DXMenuItem(polecenie.Text, (s, a) => polecenie.PerformClick()));
        }

        #region Oszczędności

        /// <summary>
        /// Wybrana oszczędność, o ile nie jest wierszem lokat (IdOszczednosc -1, zbudowanym przez prezenter): ten, jak w listach oszczędności, nie jest edytowany wcale.
        /// </summary>
        private vOszczednosc wybranaOszczednoscDoZmiany => WybranaOszczednosc?.TypZasobuFinansowego == TypZasobuFinansowego.Lokata ? null : WybranaOszczednosc;

        private void dodajKontoBankowe()
        {
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                // The dialog is disposed when the using block ends, so the presenter reads the
                // entered values inside it. Cancel or closing the window changes nothing. Bank
                // accounts are stored with both the group and the person of the logged-in user.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajOszczednoscKontoBankowe(okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
            }
        }

        private void dodajKontoBankoweKredytOdnawialny()
        {
            using (var okno = new FormDodajEdytujKontoBankoweKredytOdnawialny(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                // Same flow as dodajKontoBankowe, for an account with a revolving credit line; it
                // also gets both the group and the person id.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajOszczednoscKontoBankoweKredytOdnawialny(okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
            }
        }

        private void dodajOszczednoscWalutaKryptowaluta()
        {
            using (var okno = new FormDodajEdytujOszczednoscWalutaKryptowaluta(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                // Currency and cryptocurrency savings get only the user's group, with no person
                // id.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajOszczednoscWalutaKryptowaluta(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        /// <summary>
        /// Okno edycji zależy od rodzaju oszczędności.
        /// </summary>
        private void edytujOszczednosc(vOszczednosc oszczednosc)
        {
            // Dispatches on the runtime type of the selection: cash goes to
            // edytujOszczednoscGotowka and a debt goes to edytujDlug. A null value or any other
            // kind, such as the deposits row, matches no case and opens nothing.
            switch (oszczednosc)
            {
                case vOszczednoscGotowka gotowka:
                    edytujOszczednoscGotowka(gotowka);
                    break;
                case vOszczednoscKontoBankowe konto:
                    using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, konto))
                    {
                        // Edits pass the original view object together with the dialog, so the
                        // presenter gets both the record being changed and the new values.
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujOszczednoscKontoBankowe(konto, okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
                    }
                    break;
                case vOszczednoscKontoBankoweKredytOdnawialny kontoZKredytem:
                    using (var okno = new FormDodajEdytujKontoBankoweKredytOdnawialny(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, kontoZKredytem))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujOszczednoscKontoBankoweKredytOdnawialny(kontoZKredytem, okno, _zalogowanyUzytkownik.IdGrupaOsob, _zalogowanyUzytkownik.IdOsoba);
                    }
                    break;
                case vOszczednoscWalutaKryptowaluta waluta:
                    using (var okno = new FormDodajEdytujOszczednoscWalutaKryptowaluta(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, waluta))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujOszczednoscWalutaKryptowaluta(waluta, okno);
                    }
                    break;
                case vDlug dlug:
                    edytujDlug(dlug);
                    break;
            }
        }

        private void usunOszczednosc(vOszczednosc oszczednosc)
        {
            // Deletion follows one pattern throughout: the presenter first gathers the data tied
            // to the record. The delete dialog shows it with the record, and only on OK does the
            // presenter delete, using that dialog.
            if (oszczednosc == null)
                return;
            using (var okno = new FormUsunOszczednosc(prezenter.ZwrocDanePowiazaneZOszczednoscia(oszczednosc), oszczednosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunOszczednosc(okno);
            }
        }

        private void usunKorekteOszczednosci(vKorekta korekta)
        {
            if (korekta == null)
                return;
            // The related data for a balance correction is collected before its delete dialog
            // opens.
            using (var okno = new FormUsunKorekteOszczednosci(prezenter.ZwrocDanePowiazaneZKorektaOszczednosci(korekta), korekta))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunKorekteOszczednosci(okno);
            }
        }

        private void edytujKorekteOszczednosci(vKorekta korekta)
        {
            // A correction is edited together with its owning savings, found by IdOszczednosc in
            // Oszczednosci. If the list is null or holds no such savings, nothing opens.
            var oszczednosc = korekta == null ? null : Oszczednosci?.FirstOrDefault(o => o.IdOszczednosc == korekta.IdOszczednosc);
            if (oszczednosc == null)
                return;
            // The dialog gets the owning savings, the whole savings list and the correction
            // itself.
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, oszczednosc, Oszczednosci, korekta))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujKorekteOszczednosci(korekta, okno);
            }
        }

        /// <summary>
        /// Subkonto dodawane jest w oknie rodzaju oszczędności nadrzędnej; grupę i walutę bierze od niej prezenter.
        /// </summary>
        private void dodajSubkonto(vOszczednosc nadrzedna)
        {
            // Only cash, bank accounts and revolving credit accounts can take subaccounts; any
            // other kind, or null, opens nothing. OszczednoscNadrzedna is set by the object
            // initializer before the dialog is shown.
            switch (nadrzedna)
            {
                case vOszczednoscGotowka _:
                    using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.DodawanieSubkonta, _bazaDanych, _zalogowanyUzytkownik) { OszczednoscNadrzedna = nadrzedna })
                    {
                        // Cash subaccounts are stored without a person id; the two bank cases
                        // below pass the user's IdOsoba.
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.DodajSubkontoDlaGotowki(okno);
                    }
                    break;
                case vOszczednoscKontoBankowe _:
                    using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.DodawanieSubkonta, _bazaDanych, _zalogowanyUzytkownik) { OszczednoscNadrzedna = nadrzedna })
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.DodajSubkontoDlaKontaBankowego(okno, _zalogowanyUzytkownik.IdOsoba);
                    }
                    break;
                case vOszczednoscKontoBankoweKredytOdnawialny _:
                    using (var okno = new FormDodajEdytujKontoBankoweKredytOdnawialny(TrybPracyOkna.DodawanieSubkonta, _bazaDanych, _zalogowanyUzytkownik) { OszczednoscNadrzedna = nadrzedna })
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.DodajSubkontoDlaKontaBankowegoZKredytemOdnawialnym(okno, _zalogowanyUzytkownik.IdOsoba);
                    }
                    break;
            }
        }

        /// <summary>
        /// Podmenu "Zamień na subkonto": oszczędności w tej samej walucie, które nie są subkontami, jako nadrzędne.
        /// </summary>
        private void podajOszczednosciNadrzedne(ToolStripMenuItem menu, vOszczednosc oszczednosc)
        {
            // Clearing first removes the placeholder and the entries left from the last opening.
            menu.DropDownItems.Clear();
            // With no changeable savings selected, the submenu stays empty.
            if (oszczednosc == null)
                return;
            // Candidates are other top-level savings in the same currency, excluding the deposits
            // row. For example, a PLN account can be moved under another top-level PLN account,
            // but not under a EUR one or under any subaccount. ToList fixes the list before items
            // are added.
            foreach (var nadrzedna in Oszczednosci.Where(o => o != oszczednosc && o.IdOszczednoscNadrzedna == null && o.IdWaluta == oszczednosc.IdWaluta && o.TypZasobuFinansowego != TypZasobuFinansowego.Lokata).ToList())
                menu.DropDownItems.Add(nadrzedna.Nazwa, null, (s, e) => { prezenter.KonwertujOszczednoscNaSubkonto(oszczednosc, nadrzedna); prezenter.ZapiszDane(); });
        }

        /// <summary>
        /// Gotówka staje się kontem bankowym, a konto bankowe (także z kredytem odnawialnym) gotówką; innych zamian prezenter nie zna.
        /// </summary>
        private void konwertujOszczednosc(vOszczednosc oszczednosc, TypZasobuFinansowego nowyTyp)
        {
            // Only two conversions are accepted: cash to bank account, and bank account or
            // revolving credit account to cash. For example, a cash savings with KontoBankowe
            // passes. A cash savings with Gotowka, a debt or null fails both tests, and nothing
            // happens.
            bool zGotowki = oszczednosc is vOszczednoscGotowka;
            if ((nowyTyp == TypZasobuFinansowego.KontoBankowe && zGotowki)
                || (nowyTyp == TypZasobuFinansowego.Gotowka && (oszczednosc is vOszczednoscKontoBankowe || oszczednosc is vOszczednoscKontoBankoweKredytOdnawialny)))
            {
                // The presenter converts, and ZapiszDane then stores the change.
                prezenter.KonwertujOszczednoscNaInnyTyp(oszczednosc, nowyTyp);
                prezenter.ZapiszDane();
            }
        }

        private void pokazStanyOszczednosci(vOszczednosc oszczednosc)
        {
            if (oszczednosc == null)
                return;
            // The balances are fetched from the presenter before the window opens. The window only
            // shows them, so its result is ignored.
            using (var okno = new FormStanyJednejOszczednosci(_bazaDanych, _zalogowanyUzytkownik, oszczednosc, prezenter.PobierzStanyOszczednosci(oszczednosc)))
                okno.ShowDialog(this);
        }

        #endregion

        #region Przelewy

        private void dodajZlecenieStalePrzelewu()
        {
            // New standing orders always get the type for transfers between savings. The dialog
            // gets both savings and debts.
            using (var okno = new FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna.Dodawanie, _bazaDanych, Oszczednosci, vDlugi, _zalogowanyUzytkownik, TypZleceniaStalego.PrzelewMiedzyOszczednosciami))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajZlecenieStalePrzelewu(okno);
            }
        }

        private void edytujZlecenieStalePrzelewu(vZlecenieStalePrzelewu zlecenie)
        {
            if (zlecenie == null)
                return;
            // Editing keeps the order's own type, so an order between debts stays one.
            using (var okno = new FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna.Edycja, _bazaDanych, Oszczednosci, vDlugi, _zalogowanyUzytkownik, zlecenie.TypZleceniaStalego, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujZlecenieStalePrzelewow(zlecenie, okno);
            }
        }

        /// <summary>
        /// Przelew, który robi zlecenie stałe: okno przelewu wypełnione z zlecenia.
        /// </summary>
        private void wykonajZlecenieStalePrzelewu(vZlecenieStalePrzelewu zlecenie)
        {
            if (zlecenie == null)
                return;
            // An order between debts starts the transfer from debts; every other order type starts
            // from savings.
            var zCzego = zlecenie.TypZleceniaStalego == TypZleceniaStalego.PrzelewMiedzyDlugami ? OszczednosAlboDlug.Dlug : OszczednosAlboDlug.Oszczednosc;
            // The presenter gets both the filled dialog and the order being executed.
            using (var okno = new FormPrzelewPieniedzy(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, zCzego, HistoriaPrzelewowOszczednosci, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.WykonajZlecenieStalePrzelewu(okno, zlecenie);
            }
        }

        private void usunPrzelew(vHistoriaPrzelewowOszczednosci przelew)
        {
            if (przelew == null)
                return;
            using (var okno = new FormUsunHistoriePrzelewowPieniedzy(prezenter.ZwrocDanePowiazaneZHistoriaPrzelewowOszczednosci(przelew), przelew))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunHistoriePrzelewowOszczednosci(okno);
            }
        }

        private void przelejPieniadze(OszczednosAlboDlug zCzego)
        {
            // The current selection is passed as the preselected source and may be null when
            // nothing is selected.
            using (var okno = new FormPrzelewPieniedzy(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, zCzego, WybranaOszczednosc, HistoriaPrzelewowOszczednosci))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.PrzelejPieniadzeMiedzyOszczednosciami(okno);
            }
        }

        private void edytujPrzelew(vHistoriaPrzelewowOszczednosci przelew)
        {
            if (przelew == null)
                return;
            // Editing always uses the savings direction and passes no preselected savings; the
            // existing transfer and the history fill the dialog.
            using (var okno = new FormPrzelewPieniedzy(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, OszczednosAlboDlug.Oszczednosc, null, HistoriaPrzelewowOszczednosci, przelew))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujPrzelewPieniadzyMiedzyOszczednosciami(przelew, okno);
            }
        }

        #endregion

        #region Długi

        private void dodajDlug()
        {
            // Debt dialogs get the existing debts and the savings list, and the presenter stores
            // the new debt under the user's group.
            using (var okno = new FormDodajEdytujDlug(TrybPracyOkna.Dodawanie, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajDlug(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        private void dodajKarteKredytowa()
        {
            // Credit cards follow the same flow as a plain debt, through their own dialog and
            // presenter method.
            using (var okno = new FormDodajEdytujKarteKredytowa(TrybPracyOkna.Dodawanie, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajDlugKartaKredytowa(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        private void dodajKredyt()
        {
            // Loans follow the same flow as a plain debt, through their own dialog and presenter
            // method.
            using (var okno = new FormDodajEdytujKredyt(TrybPracyOkna.Dodawanie, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajDlugKredyt(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        /// <summary>
        /// Okno edycji zależy od rodzaju długu.
        /// </summary>
        private void edytujDlug(vDlug dlug)
        {
            // Each debt kind has its own dialog. Null or a debt kind not listed here opens
            // nothing.
            switch (dlug)
            {
                case vOszczednoscKartaKredytowa karta:
                    using (var okno = new FormDodajEdytujKarteKredytowa(TrybPracyOkna.Edycja, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik, karta))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujDlugKartaKredytowa(karta, okno);
                    }
                    break;
                case vOszczednoscKredyt kredyt:
                    using (var okno = new FormDodajEdytujKredyt(TrybPracyOkna.Edycja, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik, kredyt))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujDlugKredyt(kredyt, okno);
                    }
                    break;
                case vOszczednoscDlug zwykly:
                    using (var okno = new FormDodajEdytujDlug(TrybPracyOkna.Edycja, _bazaDanych, vDlugi, Oszczednosci, _zalogowanyUzytkownik, zwykly))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            prezenter.EdytujDlug(zwykly, okno);
                    }
                    break;
            }
        }

        private void usunDlug(vDlug dlug)
        {
            if (dlug == null)
                return;
            // Deletion pattern as for savings: related data first, then the confirmation dialog,
            // then the presenter deletes.
            using (var okno = new FormUsunDlug(prezenter.ZwrocDanePowiazaneZDlugiem(dlug), dlug))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunDlug(okno);
            }
        }

        private void pokazStanyDlugu(vDlug dlug)
        {
            if (dlug == null)
                return;
            // As with savings balances, the data is prepared before the window opens, and the
            // result is ignored.
            using (var okno = new FormStanyJednegoDlugu(_bazaDanych, _zalogowanyUzytkownik, dlug, prezenter.PobierzStanyDlugu(dlug)))
                okno.ShowDialog(this);
        }

        #endregion

        #region Wierzytelności

        private void dodajWierzytelnosc()
        {
            // Claim dialogs get the savings list as well as the database and the user.
            using (var okno = new FormDodajEdytujWierzytelnosc(TrybPracyOkna.Dodawanie, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajWierzytelnosc(okno);
            }
        }

        private void edytujWierzytelnosc(vWierzytelnosc wierzytelnosc)
        {
            if (wierzytelnosc == null)
                return;
            using (var okno = new FormDodajEdytujWierzytelnosc(TrybPracyOkna.Edycja, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik, wierzytelnosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujWierzytelnosc(wierzytelnosc, okno);
            }
        }

        private void zwrotWierzytelnosci(vWierzytelnosc wierzytelnosc)
        {
            if (wierzytelnosc == null)
                return;
            // The return dialog is opened for the claim, and the presenter applies its result
            // through ZmienStatusWierzytelnosci.
            using (var okno = new FormZwrotWierzytelnosci(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, wierzytelnosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.ZmienStatusWierzytelnosci(okno);
            }
        }

        private void usunWierzytelnosc(vWierzytelnosc wierzytelnosc)
        {
            if (wierzytelnosc == null)
                return;
            using (var okno = new FormUsunWierzytelnosc(prezenter.ZwrocDanePowiazaneZWierzytelnoscia(wierzytelnosc), wierzytelnosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunWierzytelnosc(okno);
            }
        }

        private void edytujZwrotWierzytelnosci(vWierzytelnoscHistoriaSplaty splata)
        {
            // A return is edited together with its claim, looked up by IdWierzytelnosc in
            // Wierzytelnosci. With no match, or with no list, nothing opens.
            var wierzytelnosc = splata == null ? null : Wierzytelnosci?.FirstOrDefault(w => w.IdWierzytelnosc == splata.IdWierzytelnosc);
            if (wierzytelnosc == null)
                return;
            using (var okno = new FormZwrotWierzytelnosci(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, wierzytelnosc, splata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujWierzytelnoscHistoriaSplaty(splata, okno);
            }
        }

        private void usunZwrotWierzytelnosci(vWierzytelnoscHistoriaSplaty splata)
        {
            if (splata == null)
                return;
            // Deletion pattern: related data for the return is gathered before the dialog.
            using (var okno = new FormUsunZwrotWierzytelnosci(prezenter.ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(splata), splata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunZwrotWierzytelnosciWierzytelnosc(okno);
            }
        }

        #endregion

        #region Aktywa

        private void dodajAktywo()
        {
            // Asset dialogs need only the database and the user, not the savings list.
            using (var okno = new FormDodajEdytujAktywo(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajAktywo(okno);
            }
        }

        private void edytujAktywo(vAktywo aktywo)
        {
            if (aktywo == null)
                return;
            using (var okno = new FormDodajEdytujAktywo(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, aktywo))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujAktywo(aktywo, okno);
            }
        }

        private void usunAktywo(vAktywo aktywo)
        {
            if (aktywo == null)
                return;
            // Deletion pattern: related data for the asset is gathered before the dialog.
            using (var okno = new FormUsunAktywo(prezenter.ZwrocDanePowiazaneZAktywem(aktywo), aktywo))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunAktywo(okno);
            }
        }

        #endregion

        #region Lokaty

        /// <summary>
        /// Nowa lokata; podana lokata (zakończona) daje wartości początkowe, a kwota może urosnąć o jej zysk.
        /// </summary>
        private void dodajLokate(vLokata jakTa, decimal doliczonyZysk = 0m)
        {
            // With jakTa null this is a plain add. The dialog is built before it is shown, so its
            // prefilled amount can be raised first.
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Dodawanie, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik, jakTa))
            {
                // Only a positive profit is added; zero or a negative value leaves the prefilled
                // amount. For example, a prefilled 1000 with a profit of 25.50 shows 1025.50.
                if (doliczonyZysk > 0)
                    okno.Kwota += doliczonyZysk;
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajLokate(okno);
            }
        }

        private void edytujLokate(vLokata lokata)
        {
            if (lokata == null)
                return;
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Edycja, _bazaDanych, Oszczednosci, _zalogowanyUzytkownik, lokata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujLokate(lokata, okno);
            }
        }

        private void zakonczLokate(vLokata lokata)
        {
            // Only an active deposit can be ended; null or inactive ones are ignored.
            if (lokata == null || !lokata.Aktywna)
                return;
            bool nowaJakTa = false;
            decimal zysk = 0m;
            using (var okno = new FormZakonczLokate(_bazaDanych, Oszczednosci, _zalogowanyUzytkownik, lokata))
            {
                // Cancel leaves the deposit untouched and starts nothing new.
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                // The presenter ends the deposit before the follow-up choices are read from the
                // dialog.
                prezenter.ZakonczLokate(okno);
                nowaJakTa = okno.RozpocznijNowaJakTa;
                // When the user asked for the profit to go to the next deposit, the dialog's Kwota
                // is taken as that profit; otherwise it is zero.
                zysk = okno.DodajZyskZLokatyNaRozpoczynanaLokate ? okno.Kwota : 0m;
            }
            // The end dialog is already disposed, so the new-deposit dialog does not stack on it.
            // The new one is prefilled from the ended deposit, and cancelling it leaves the ended
            // deposit ended.
            if (nowaJakTa)
                dodajLokate(lokata, zysk);
        }

        private void usunLokate(vLokata lokata)
        {
            if (lokata == null)
                return;
            // Deletion pattern: related data for the deposit is gathered before the dialog.
            using (var okno = new FormUsunLokate(prezenter.ZwrocDanePowiazaneZLokata(lokata), lokata))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunLokate(okno);
            }
        }

        /// <summary>
        /// Usuwa naraz wszystkie lokaty z zakładki lokat.
        /// </summary>
        private void usunLokaty()
        {
            // A null or empty list shows no dialog.
            if (Lokaty == null || Lokaty.Count == 0)
                return;
            // The window gets a copy of the list made by ToList, so it does not change if Lokaty
            // changes later.
            using (var okno = new FormUsunLokaty(prezenter.ZwrocDanePowiazaneZeWszystkimiLokatami(), Lokaty.ToList()))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunLokaty(okno);
            }
        }

        private void dodajHarmonogramLokaty()
        {
            // New schedules need only the database and the user.
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajHarmonogramLokaty(okno);
            }
        }

        private void edytujHarmonogramLokaty(HarmonogramLokaty harmonogram)
        {
            if (harmonogram == null)
                return;
            // Schedules are passed as the HarmonogramLokaty entity, not as a view.
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, harmonogram))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujHarmonogramLokaty(harmonogram, okno);
            }
        }

        private void usunHarmonogramLokaty(HarmonogramLokaty harmonogram)
        {
            if (harmonogram == null)
                return;
            // Deletion pattern: related data for the schedule is gathered before the dialog.
            using (var okno = new FormUsunHarmonogramLokaty(prezenter.ZwrocDanePowiazaneZHarmonogramemLokaty(harmonogram), harmonogram))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunHarmonogramLokaty(okno);
            }
        }

        /// <summary>
        /// Usuwa harmonogramy lokat podanego banku, a bez banku wszystkie.
        /// </summary>
        private void usunHarmonogramyLokat(string bank)
        {
            // A null bank selects every schedule; otherwise only that bank's schedules are taken.
            var dane = bank == null ? prezenter.ZwrocDanePowiazaneZeWszystkimiHarmonogramamiLokat() : prezenter.ZwrocDanePowiazaneZHarmonogramamiLokatDlaBanku(bank);
            // When no schedules are found, no dialog is shown.
            if (!dane.Harmonogramy.Any())
                return;
            // The dialog gets the related data and its own copy of the schedule list.
            using (var okno = new FormUsunHarmonogramyLokat(dane, dane.Harmonogramy.ToList()))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunHarmonogramyLokat(okno);
            }
        }

        #endregion
    }
}
