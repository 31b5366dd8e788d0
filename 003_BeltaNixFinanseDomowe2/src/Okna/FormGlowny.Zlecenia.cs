/*
 * Builds the standing-order submenus under Expenses, Income and Savings, and wires the grid
 * context menus of the order, expense, income, upcoming and scheduler tabs. A tab that shows its
 * own selection reuses main-menu commands by title through dodajMenuKontekstowe. Rows on other
 * tabs get their own items from dodajPoleceniaWiersza, with the target captured when the menu
 * opens. Each command checks its input and opens the needed dialogs in order, and prezenter gets
 * the result only after an OK. The upcoming tabs build their grid in OnLoad, so hooking their
 * menus waits for poWczytaniu.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Views.Grid;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.EventArgsDlaEncji;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Zlecenia stałe (wydatków, przychodów, przelewów, nadpłat) i planowane płatności: polecenia menu i zdarzenia
    /// zakładek, które je pomijają, załączają, wyłączają i konwertują, a prezenter okna głównego bierze ich wynik.
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// These are kept as fields because podlaczZakladkiZlecenia passes them to
        /// dodajMenuKontekstowe, so utworzPoleceniaZlecenia must run before any tab menu opens.
        /// </summary>
        private ToolStripMenuItem poleceniaZlecenWydatkow;
        private ToolStripMenuItem poleceniaZlecenPrzychodow;
        private ToolStripMenuItem poleceniaZlecenPrzelewow;

        /// <summary>
        /// The same title strings are passed to dodajMenuKontekstowe in podlaczZakladkiZlecenia, so
        /// a title changed here must be changed there too. Commands for a single item read the
        /// current selection when clicked. The commands that enable or disable all orders go
        /// straight to prezenter with no check.
        /// </summary>
        private void utworzPoleceniaZlecenia()
        {
            poleceniaZlecenWydatkow = new ToolStripMenuItem(t("Zlecenia stałe wydatków"));
            menuGlowne("Wydatki").DropDownItems.Add(poleceniaZlecenWydatkow);
            dodajPolecenie(poleceniaZlecenWydatkow, "Pomiń zlecenie stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => pominZlecenieStaleWydatkow(WybraneZlecenieStaleWydatkow));
            dodajPolecenie(poleceniaZlecenWydatkow, "Załącz wszystkie zlecenia stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => prezenter.ZalaczWszystkieZleceniaStaleWydatkow());
            dodajPolecenie(poleceniaZlecenWydatkow, "Wyłącz wszystkie zlecenia stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => prezenter.WylaczWszystkieZleceniaStaleWydatkow());
            dodajPolecenie(poleceniaZlecenWydatkow, "Konwertuj wydatek na zlecenie stałe", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => konwertujWydatekNaZlecenieStale(WybranyWydatek));
            dodajPolecenie(poleceniaZlecenWydatkow, "Konwertuj zlecenie stałe na wydatek", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => konwertujZlecenieStaleNaWydatek(WybranyWydatek));
            dodajPolecenie(poleceniaZlecenWydatkow, "Dodaj nadpłatę", ModulWProgramie.ZleceniaStaleNadplata, (s, e) => dodajNadplate(WybraneZlecenieStaleWydatkow));
            dodajPolecenie(poleceniaZlecenWydatkow, "Wykonaj zlecenie stałe z rozliczeniem nadpłat", ModulWProgramie.ZleceniaStaleNadplata, (s, e) => wykonajZlecenieStaleZNadplatami(WybraneZlecenieStaleWydatkow));

            poleceniaZlecenPrzychodow = new ToolStripMenuItem(t("Zlecenia stałe przychodów"));
            menuGlowne("Przychody").DropDownItems.Add(poleceniaZlecenPrzychodow);
            dodajPolecenie(poleceniaZlecenPrzychodow, "Pomiń zlecenie stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => pominZlecenieStalePrzychodow(WybraneZlecenieStalePrzychodow));
            dodajPolecenie(poleceniaZlecenPrzychodow, "Załącz wszystkie zlecenia stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => prezenter.ZalaczWszystkieZleceniaStalePrzychodow());
            dodajPolecenie(poleceniaZlecenPrzychodow, "Wyłącz wszystkie zlecenia stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => prezenter.WylaczWszystkieZleceniaStalePrzychodow());
            dodajPolecenie(poleceniaZlecenPrzychodow, "Konwertuj przychód na zlecenie stałe", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => konwertujPrzychodNaZlecenieStale(WybranyPrzychod));
            dodajPolecenie(poleceniaZlecenPrzychodow, "Konwertuj zlecenie stałe na przychód", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => konwertujZlecenieStaleNaPrzychod(WybranyPrzychod));

            poleceniaZlecenPrzelewow = new ToolStripMenuItem(t("Zlecenia stałe przelewów"));
            menuGlowne("Oszczędności").DropDownItems.Add(poleceniaZlecenPrzelewow);
            dodajPolecenie(poleceniaZlecenPrzelewow, "Pomiń zlecenie stałe przelewu", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => pominZlecenieStalePrzelewu(WybraneZlecenieStalePrzelewow));
            dodajPolecenie(poleceniaZlecenPrzelewow, "Usuń zlecenie stałe przelewu", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => usunZlecenieStalePrzelewu(WybraneZlecenieStalePrzelewow));
            dodajPolecenie(poleceniaZlecenPrzelewow, "Załącz wszystkie zlecenia stałe przelewów", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => prezenter.ZalaczWszystkieZleceniaStalePrzelewu());
            dodajPolecenie(poleceniaZlecenPrzelewow, "Wyłącz wszystkie zlecenia stałe przelewów", ModulWProgramie.ZleceniaStalePrzelewowMiedzyOszczednosciami, (s, e) => prezenter.WylaczWszystkieZleceniaStalePrzelewu());
        }

        /// <summary>
        /// Wires each kind of tab to the standing-order commands.
        /// </summary>
        private void podlaczZakladkiZlecenia(Control kontrolka)
        {
            // Only the first matching type is wired, and a control of any other type gets nothing.
            // The expense and income tabs read their selected row each time the menu opens. The
            // upcoming tabs reach their grid through KontrolkaZGridem cast to GridWydatki or
            // GridPrzychody, and only after loading, through poWczytaniu. The scheduler tab does
            // not use a menu; it raises EdytujPlanowanaPlatnosc instead.
            if (kontrolka is ZakladkaZleceniaStaleWydatkow zzw)
                zzw.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, poleceniaZlecenWydatkow, "Pomiń zlecenie stałe wydatków", "Dodaj nadpłatę", "Wykonaj zlecenie stałe z rozliczeniem nadpłat");
            else if (kontrolka is ZakladkaZleceniaStalePrzychodow zzp)
                zzp.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, poleceniaZlecenPrzychodow, "Pomiń zlecenie stałe przychodów");
            else if (kontrolka is ZakladkaZleceniaStalePrzelewow zzo)
                zzo.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, poleceniaZlecenPrzelewow, "Pomiń zlecenie stałe przelewu", "Usuń zlecenie stałe przelewu");
            else if (kontrolka is ZakladkaWydatki zw)
                zw.GridView_OnPopupMenuShowing += (s, e) => dodajPoleceniaWydatku(e, zw.WybranyWydatek);
            else if (kontrolka is ZakladkaPrzychody zp)
                zp.GridView_OnPopupMenuShowing += (s, e) => dodajPoleceniaPrzychodu(e, zp.WybranyPrzychod);
            else if (kontrolka is ZakladkaNadchodzaceWydatki znw)
                poWczytaniu(znw, () => ((GridWydatki)znw.KontrolkaZGridem).GridView_OnPopupMenuShowing += (s, e) => dodajPoleceniaNadchodzacegoWydatku(e, ((GridWydatki)znw.KontrolkaZGridem).WybranyWydatek));
            else if (kontrolka is ZakladkaNadchodzacePrzychody znp)
                poWczytaniu(znp, () => ((GridPrzychody)znp.KontrolkaZGridem).GridView_OnPopupMenuShowing += (s, e) => dodajPoleceniaNadchodzacegoPrzychodu(e, ((GridPrzychody)znp.KontrolkaZGridem).WybranyPrzychod));
            else if (kontrolka is ZakladkaTerminarz zt)
                zt.EdytujPlanowanaPlatnosc += (s, e) => zmienDatePlanowanejPlatnosci(e);
        }

        /// <summary>
        /// Wiersz zakładki wydatków: zwykły wydatek można przypisać do zlecenia stałego, wydatek zlecenia odłączyć
        /// od niego; wiersz nadchodzącego zlecenia albo planowanego wydatku otwiera zlecenie albo plan, który za nim stoi.
        /// </summary>
        private void dodajPoleceniaWydatku(PopupMenuShowingEventArgs e, vWydatek wydatek)
        {
            // Only row menus get items; a null menu or row adds nothing.
            if (e.MenuType != GridMenuType.Row || e.Menu == null || wydatek == null)
                return;
            // The branches are exclusive. A row of type Normalny or ZlecenieStale that passes
            // JestWydatkiem gets a convert command. Otherwise, a row flagged as a standing order
            // or a planned payment gets an edit item, but only when prezenter finds the linked
            // entry of the expected type; a null lookup adds nothing.
            if (wydatek.TypWydatku == TypWydatku.Normalny && vWydatek.JestWydatkiem(wydatek))
                dodajMenuKontekstowe(e, poleceniaZlecenWydatkow, "Konwertuj wydatek na zlecenie stałe");
            else if (wydatek.TypWydatku == TypWydatku.ZlecenieStale && vWydatek.JestWydatkiem(wydatek))
                dodajMenuKontekstowe(e, poleceniaZlecenWydatkow, "Konwertuj zlecenie stałe na wydatek");
            else if (wydatek.ZlecenieStale && prezenter.ZwrocZlecenieStaleWydatekPowiazaneZWyswietlanymvWydatkiem(wydatek) is vZlecenieStaleWydatek zlecenie)
                e.Menu.Items.Add(new DXMenuItem(t("Edytuj zlecenie stałe wydatków"), (o, a) => edytujZlecenieStaleWydatkow(zlecenie)));
            else if (wydatek.PlanowanaPlatnosc && prezenter.ZwrocPlanowanyWydatekPowiazanyZWyswietlanymvWydatkiem(wydatek) is vPlanowanyWydatek planowany)
                e.Menu.Items.Add(new DXMenuItem(t("Edytuj planowaną płatność"), (o, a) => edytujPlanowanaPlatnosc(planowany)));
        }

        private void dodajPoleceniaPrzychodu(PopupMenuShowingEventArgs e, vPrzychod przychod)
        {
            // Same exclusive order as for expenses, with the income types, the income check and
            // the income lookups.
            if (e.MenuType != GridMenuType.Row || e.Menu == null || przychod == null)
                return;
            if (przychod.TypPrzychodu == TypPrzychodu.Normalny && vPrzychod.JestPrzychodem(przychod))
                dodajMenuKontekstowe(e, poleceniaZlecenPrzychodow, "Konwertuj przychód na zlecenie stałe");
            else if (przychod.TypPrzychodu == TypPrzychodu.ZlecenieStale && vPrzychod.JestPrzychodem(przychod))
                dodajMenuKontekstowe(e, poleceniaZlecenPrzychodow, "Konwertuj zlecenie stałe na przychód");
            else if (przychod.ZlecenieStale && prezenter.ZwrocZlecenieStalePrzychodPowiazaneZWyswietlanymvPrzychodem(przychod) is vZlecenieStalePrzychod zlecenie)
                e.Menu.Items.Add(new DXMenuItem(t("Edytuj zlecenie stałe przychodów"), (o, a) => edytujZlecenieStalePrzychodow(zlecenie)));
            else if (przychod.PlanowanaPlatnosc && prezenter.ZwrocPlanowanyPrzychodPowiazanyZWyswietlanymvPrzychodem(przychod) is vPlanowanyPrzychod planowany)
                e.Menu.Items.Add(new DXMenuItem(t("Edytuj planowaną płatność"), (o, a) => edytujPlanowanaPlatnosc(planowany)));
        }

        /// <summary>
        /// Tabela nadchodzących płatności powstaje w OnLoad zakładki: akcja od razu, gdy zakładka jest już wczytana,
        /// inaczej gdy OnLoad się skończy.
        /// </summary>
        private void poWczytaniu(UserControl zakladka, System.Action akcja)
        {
            // Created is true once the control's handle exists, and then the action runs at once.
            // Otherwise BeginInvoke posts it from Load, so it runs only after the current OnLoad
            // has returned.
            if (zakladka.Created)
                akcja();
            else
                zakladka.Load += (s, e) => zakladka.BeginInvoke(akcja);
        }

        /// <summary>
        /// Wiersz nadchodzących wydatków: polecenia zlecenia stałego (jego Id wiersz niesie w IdEncjaPowiazana) albo
        /// planowanej płatności, która za nim stoi, wołane dla niej.
        /// </summary>
        private void dodajPoleceniaNadchodzacegoWydatku(PopupMenuShowingEventArgs e, vWydatek wydatek)
        {
            // Only row menus with a non-null row get items.
            if (e.MenuType != GridMenuType.Row || e.Menu == null || wydatek == null)
                return;
            // The order is found in ZleceniaStaleWydatkow by matching IdZlecenieStale with the
            // row's IdEncjaPowiazana. The items capture that order, not any grid selection. If no
            // order is found and the row is not a planned payment, nothing is added. A planned row
            // whose payment prezenter cannot find also gets nothing, because
            // dodajPoleceniaPlanowanejPlatnosci checks for null.
            if (wydatek.ZlecenieStale && ZleceniaStaleWydatkow.FirstOrDefault(z => z.IdZlecenieStale == wydatek.IdEncjaPowiazana) is vZlecenieStaleWydatek zlecenie)
                dodajPoleceniaWiersza(e, ("Edytuj zlecenie stałe wydatków", () => edytujZlecenieStaleWydatkow(zlecenie)), ("Wykonaj zlecenie stałe wydatków", () => wykonajZlecenieStaleWydatkow(zlecenie)),
                    ("Pomiń zlecenie stałe wydatków", () => pominZlecenieStaleWydatkow(zlecenie)), ("Usuń zlecenie stałe wydatków", () => usunZlecenieStaleWydatkow(zlecenie)));
            else if (wydatek.PlanowanaPlatnosc)
                dodajPoleceniaPlanowanejPlatnosci(e, prezenter.ZwrocPlanowanyWydatekPowiazanyZWyswietlanymvWydatkiem(wydatek));
        }

        private void dodajPoleceniaNadchodzacegoPrzychodu(PopupMenuShowingEventArgs e, vPrzychod przychod)
        {
            if (e.MenuType != GridMenuType.Row || e.Menu == null || przychod == null)
                return;
            // Same lookup by IdEncjaPowiazana, in ZleceniaStalePrzychodow.
            if (przychod.ZlecenieStale && ZleceniaStalePrzychodow.FirstOrDefault(z => z.IdZlecenieStale == przychod.IdEncjaPowiazana) is vZlecenieStalePrzychod zlecenie)
                dodajPoleceniaWiersza(e, ("Edytuj zlecenie stałe przychodów", () => edytujZlecenieStalePrzychodow(zlecenie)), ("Wykonaj zlecenie stałe przychodów", () => wykonajZlecenieStalePrzychodow(zlecenie)),
                    ("Pomiń zlecenie stałe przychodów", () => pominZlecenieStalePrzychodow(zlecenie)), ("Usuń zlecenie stałe przychodów", () => usunZlecenieStalePrzychodow(zlecenie)));
            else if (przychod.PlanowanaPlatnosc)
                dodajPoleceniaPlanowanejPlatnosci(e, prezenter.ZwrocPlanowanyPrzychodPowiazanyZWyswietlanymvPrzychodem(przychod));
        }

        private void dodajPoleceniaPlanowanejPlatnosci(PopupMenuShowingEventArgs e, BazowavPlanowanaPlatnosc platnosc)
        {
            // One set of items serves planned expenses and planned income alike through the base
            // type BazowavPlanowanaPlatnosc.
            if (platnosc != null)
                dodajPoleceniaWiersza(e, ("Edytuj planowaną płatność", () => edytujPlanowanaPlatnosc(platnosc)), ("Klonuj planowaną płatność", () => klonujPlanowanaPlatnosc(platnosc)),
                    ("Wykonaj planowaną płatność", () => wykonajPlanowanaPlatnosc(platnosc)), ("Usuń planowane płatności", () => usunPlanowanePlatnosci(platnosc)));
        }

        /// <summary>
        /// Polecenia o tytułach poleceń menu okna dla wiersza, który nie jest wybrany na zakładce tych poleceń.
        /// </summary>
        private void dodajPoleceniaWiersza(PopupMenuShowingEventArgs e, params (string Tytul, System.Action Akcja)[] polecenia)
        {
            // Each title passes through t before it is shown. Foreach gives a fresh p on each
            // pass, so every item runs the action from its own tuple.
            foreach (var p in polecenia)
                e.Menu.Items.Add(new DXMenuItem(t(p.Tytul), (o, a) => p.Akcja()));
        }

        #region Pominięcie zlecenia stałego

        private void pominZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenie)
        {
            // A null order, for example when nothing is selected on the tab, does nothing;
            // otherwise prezenter gets the order with the logged-in user.
            if (zlecenie != null)
                prezenter.PominZlecenieStaleWydatkow(zlecenie, _zalogowanyUzytkownik);
        }

        private void pominZlecenieStalePrzychodow(vZlecenieStalePrzychod zlecenie)
        {
            if (zlecenie != null)
                prezenter.PominZlecenieStalePrzychod(zlecenie, _zalogowanyUzytkownik);
        }

        private void pominZlecenieStalePrzelewu(vZlecenieStalePrzelewu zlecenie)
        {
            if (zlecenie != null)
                prezenter.PominZlecenieStalePrzelewu(zlecenie, _zalogowanyUzytkownik);
        }

        #endregion

        #region Konwersja wydatku i przychodu

        /// <summary>
        /// Zwykły wydatek staje się wykonaniem wybranego zlecenia stałego: okno wyboru zlecenia, potem okno wydatku.
        /// </summary>
        private void konwertujWydatekNaZlecenieStale(vWydatek wydatek)
        {
            // Only a Normalny expense that passes JestWydatkiem can be converted; anything else
            // returns before any dialog opens.
            if (wydatek == null || wydatek.TypWydatku != TypWydatku.Normalny || !vWydatek.JestWydatkiem(wydatek))
                return;
            using (var wybor = new FormWyborZlecenia(TypZleceniaStalego.Wydatek, this))
            {
                // The chosen order must be a vZlecenieStaleWydatek; cancelling or any other result
                // ends here without changes.
                if (wybor.ShowDialog(this) != DialogResult.OK || !(wybor.Zlecenie is vZlecenieStaleWydatek zlecenie))
                    return;
                // The expense then opens in edit mode, and only an OK passes the dialog, the order
                // and the expense to prezenter.
                using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, _bazaDanych, this, wydatek))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.KonwertujWydatekNaZlecenieStale(okno, zlecenie, wydatek);
                }
            }
        }

        private void konwertujZlecenieStaleNaWydatek(vWydatek wydatek)
        {
            // The ?. makes a null expense fail the type test, so nothing is converted; no dialog
            // is shown on this path.
            if (wydatek?.TypWydatku == TypWydatku.ZlecenieStale && vWydatek.JestWydatkiem(wydatek))
                prezenter.KonwertujZlecenieStaleNaWydatek(wydatek);
        }

        private void konwertujPrzychodNaZlecenieStale(vPrzychod przychod)
        {
            if (przychod == null || przychod.TypPrzychodu != TypPrzychodu.Normalny || !vPrzychod.JestPrzychodem(przychod))
                return;
            using (var wybor = new FormWyborZlecenia(TypZleceniaStalego.Przychod, this))
            {
                if (wybor.ShowDialog(this) != DialogResult.OK || !(wybor.Zlecenie is vZlecenieStalePrzychod zlecenie))
                    return;
                // The income dialog gets its own ZarzadzanieZalacznikami, which is disposed after
                // the dialog, so it lives until prezenter has used the dialog.
                using (var zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this))
                using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Edycja, _bazaDanych, this, zarzadzanieZalacznikami, przychod))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.KonwertujPrzychodNaZlecenieStale(okno, zlecenie, przychod);
                }
            }
        }

        private void konwertujZlecenieStaleNaPrzychod(vPrzychod przychod)
        {
            if (przychod?.TypPrzychodu == TypPrzychodu.ZlecenieStale && vPrzychod.JestPrzychodem(przychod))
                prezenter.KonwertujZlecenieStaleNaPrzychod(przychod);
        }

        #endregion

        #region Nadpłaty zleceń stałych wydatków

        /// <summary>
        /// Nadpłata zlecenia trafia do listy nadpłat okna zlecenia; okno zlecenia z nią zapisuje prezenter.
        /// </summary>
        private void dodajNadplate(vZlecenieStaleWydatek zlecenie)
        {
            if (zlecenie == null)
                return;
            // The overpayment dialog gets the order's currency, found in Waluty by IdWaluta;
            // FirstOrDefault gives null when no currency matches.
            using (var okno = new FormDodajEdytujZlecenieStaleNadplata(TrybPracyOkna.Dodawanie, _zalogowanyUzytkownik, Waluty.FirstOrDefault(w => w.IdWaluta == zlecenie.IdWaluta)))
            {
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                // The order opens in edit mode with the new overpayment already appended to
                // Nadplaty. Cancelling this second dialog drops the overpayment, because nothing
                // reaches prezenter.
                using (var oknoZlecenia = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Edycja, _bazaDanych, this, zlecenie))
                {
                    oknoZlecenia.Nadplaty.Add(vZlecenieStaleNadplata.UtworzInstancje(okno));
                    if (oknoZlecenia.ShowDialog(this) == DialogResult.OK)
                        prezenter.EdytujZlecenieStaleWydatkow(zlecenie, oknoZlecenia);
                }
            }
        }

        /// <summary>
        /// Wykonanie zlecenia, którego część płacą nierozliczone nadpłaty: okno wyboru nadpłat, potem okno wydatku;
        /// nadpłata użyta w całości zostaje oznaczona jako rozliczona, zanim wykonanie doda jej rozliczenie.
        /// </summary>
        private void wykonajZlecenieStaleZNadplatami(vZlecenieStaleWydatek zlecenie)
        {
            if (zlecenie == null)
                return;
            // The overpayments chosen here are used by the expense dialog, the settlement mark and
            // the execution alike.
            using (var wybor = new FormWyborNadplat(zlecenie))
            {
                if (wybor.ShowDialog(this) != DialogResult.OK)
                    return;
                using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.WykonajZlecenieStale, _bazaDanych, this, zlecenie, wybor))
                {
                    if (okno.ShowDialog(this) != DialogResult.OK)
                        return;
                    // Both steps run only after both dialogs returned OK, and the marking always
                    // comes first.
                    prezenter.OznaczNadplatyJakoRozliczone(wybor.Nadplaty);
                    prezenter.WykonajZlecenieStaleWydatkow(okno, zlecenie, wybor);
                }
            }
        }

        #endregion

        #region Zlecenia stałe przelewów i planowane płatności

        private void usunZlecenieStalePrzelewu(vZlecenieStalePrzelewu zlecenie)
        {
            if (zlecenie == null)
                return;
            // prezenter first collects the data tied to the order so the dialog can show it; only
            // an OK deletes anything, and the dialog itself is passed as the result.
            using (var okno = new FormUsunZlecenieStalePrzelewow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymPrzelewow(zlecenie), zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunZlecenieStalePrzelewow(okno);
            }
        }

        /// <summary>
        /// Planowana płatność przeciągnięta w terminarzu na inny dzień: nowa data planowanego wykonania, zapisana.
        /// </summary>
        private void zmienDatePlanowanejPlatnosci(EdytujWydarzenieWTerminarzuEventArgs e)
        {
            // PlanowanyWydatek searches the planned expenses; any other kind searches the planned
            // income. The entry is matched by IdPlanowanaPlatnosc against IdWydarzenie, and an id
            // that is not found changes nothing.
            BazowavPlanowanaPlatnosc platnosc = e.RodzajWydarzenia == RodzajWydarzenia.PlanowanyWydatek
                ? (BazowavPlanowanaPlatnosc)vPlanowaneWydatki.FirstOrDefault(p => p.IdPlanowanaPlatnosc == e.IdWydarzenie)
                : vPlanowanePrzychody.FirstOrDefault(p => p.IdPlanowanaPlatnosc == e.IdWydarzenie);
            if (platnosc == null)
                return;
            // Only the date changes, and the data is saved at once without a dialog.
            prezenter.EdytujPlanowanaPlatnosc_TylkoData(platnosc, e.Data);
            prezenter.ZapiszDane();
        }

        /// <summary>
        /// Edytuj terminarza (dwuklik wpisu w kalendarzu, na liście, w Cykliczności): okno edycji planowanej płatności
        /// albo zlecenia stałego wydatków, przychodów, przelewu, którego Id wpis niesie.
        /// </summary>
        private void edytujWpisTerminarza(EdytujWydarzenieWTerminarzuEventArgs e)
        {
            // Each kind searches its own list by its own id field. The ?. turns a null list into a
            // null argument, an entry that is not found also passes null, and kinds outside these
            // five do nothing.
            switch (e.RodzajWydarzenia)
            {
                case RodzajWydarzenia.PlanowanyWydatek: edytujPlanowanaPlatnosc(vPlanowaneWydatki?.FirstOrDefault(p => p.IdPlanowanyWydatek == e.IdWydarzenie)); break;
                case RodzajWydarzenia.PlanowanyPrzychod: edytujPlanowanaPlatnosc(vPlanowanePrzychody?.FirstOrDefault(p => p.IdPlanowanyPrzychod == e.IdWydarzenie)); break;
                case RodzajWydarzenia.ZlecenieStaleWydatku: edytujZlecenieStaleWydatkow(ZleceniaStaleWydatkow?.FirstOrDefault(z => z.IdZlecenieStale == e.IdWydarzenie)); break;
                case RodzajWydarzenia.ZlecenieStalePrzychodu: edytujZlecenieStalePrzychodow(ZleceniaStalePrzychodow?.FirstOrDefault(z => z.IdZlecenieStale == e.IdWydarzenie)); break;
                case RodzajWydarzenia.ZlecenieStalePrzelewu: edytujZlecenieStalePrzelewu(ZleceniaStalePrzelewow?.FirstOrDefault(z => z.IdZlecenieStale == e.IdWydarzenie)); break;
            }
        }

        #endregion
    }
}
