/*
 * Wires the main window's menu commands, tab events and unseen ribbon-style buttons for persons,
 * documents, vehicles, properties, notes, the calendar, history and analysis tools. Each action
 * takes the row selected on its tab, or asks for one, and returns at once when there is none. It
 * then opens a modal window through pokaz and, on OK, hands that window to the matching presenter
 * method; the window is disposed in every case. Windows that handle attachments get a
 * ZarzadzanieZalacznikami that lives only as long as the dialog. Tab events reuse the same
 * methods, so the menu, double click and context menu behave alike.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.Nieruchomosci;
using BeltaNix.FinanseDomowe2.Kontrolki.Osoby;
using BeltaNix.FinanseDomowe2.Kontrolki.Pojazdy;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Zestawienia;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Polecenia okna głównego dla osób, pojazdów, nieruchomości, notatek, dokumentów i historii operacji: każde
    /// otwiera swoje okno z Okna/ dla wiersza wybranego na zakładce i oddaje jego wynik prezenterowi.
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// Menus are found by translated title, so commands added from different files end up in
        /// one menu. Every lambda reads its Wybrana… property when clicked, not when the menu is
        /// built, so it always acts on the current selection.
        /// </summary>
        private void utworzPoleceniaInne()
        {
            var osoby = menuGlowne("Osoby");
            dodajPolecenie(osoby, "Dodaj osobę", ModulWProgramie.Osoby, (s, e) => dodajOsobe());
            // Edit, notes and delete each return early when no person is selected, so these
            // commands do nothing until a row is chosen.
            dodajPolecenie(osoby, "Edytuj osobę", ModulWProgramie.Osoby, (s, e) => edytujOsobe(WybranaOsoba));
            dodajPolecenie(osoby, "Notatki osoby", ModulWProgramie.Osoby, (s, e) => edytujNotatkiOsoby(WybranaOsoba));
            dodajPolecenie(osoby, "Usuń osobę", ModulWProgramie.Osoby, (s, e) => usunOsobe(WybranaOsoba));
            // Group deletion and adding a user in a new group are filed under the GrupyOsob
            // module, not Osoby.
            dodajPolecenie(osoby, "Usuń grupę osób", ModulWProgramie.GrupyOsob, (s, e) => usunGrupeOsob(WybranaGrupaOsob));
            dodajPolecenie(osoby, "Dodaj użytkownika w nowej grupie osób", ModulWProgramie.GrupyOsob, (s, e) => dodajUzytkownikaWNowejGrupie());
            // Document commands go through osobaDokumentow, so without a selected person they act
            // on the logged-in person.
            dodajPolecenie(osoby, "Dodaj dokument", ModulWProgramie.OsobaDokumenty, (s, e) => dodajDokument(osobaDokumentow));
            // The ?. makes edit and delete do nothing while the documents tab control does not
            // exist, because the selected document is then null.
            dodajPolecenie(osoby, "Edytuj dokument", ModulWProgramie.OsobaDokumenty, (s, e) => edytujDokument(osobaDokumentow, zakladkaOsobaDokumenty?.WybranyDokument));
            dodajPolecenie(osoby, "Usuń dokument", ModulWProgramie.OsobaDokumenty, (s, e) => usunDokument(zakladkaOsobaDokumenty?.WybranyDokument));

            var pojazdy = menuGlowne("Pojazdy");
            dodajPolecenie(pojazdy, "Dodaj samochód", ModulWProgramie.Pojazdy, (s, e) => dodajSamochod());
            dodajPolecenie(pojazdy, "Dodaj motocykl", ModulWProgramie.Pojazdy, (s, e) => dodajMotocykl());
            dodajPolecenie(pojazdy, "Dodaj rower", ModulWProgramie.Pojazdy, (s, e) => dodajRower());
            // Adding a vehicle entry needs WybranyPojazd, and editing or deleting one needs the
            // matching selected entry; each command returns early without it.
            dodajPolecenie(pojazdy, "Dodaj tankowanie", ModulWProgramie.Pojazdy, (s, e) => dodajPojazdTankowanie(WybranyPojazd));
            dodajPolecenie(pojazdy, "Dodaj serwis", ModulWProgramie.Pojazdy, (s, e) => dodajPojazdSerwis(WybranyPojazd));
            dodajPolecenie(pojazdy, "Dodaj przegląd", ModulWProgramie.Pojazdy, (s, e) => dodajPojazdPrzeglad(WybranyPojazd));
            dodajPolecenie(pojazdy, "Dodaj ubezpieczenie pojazdu", ModulWProgramie.Pojazdy, (s, e) => dodajPojazdUbezpieczenie(WybranyPojazd));
            dodajPolecenie(pojazdy, "Dodaj wydatek dla pojazdu", ModulWProgramie.Pojazdy, (s, e) => dodajWydatekDlaPojazdu(WybranyPojazd));
            dodajPolecenie(pojazdy, "Dodaj przychód dla pojazdu", ModulWProgramie.Pojazdy, (s, e) => dodajPrzychodDlaPojazdu(WybranyPojazd));
            dodajPolecenie(pojazdy, "Edytuj pojazd", ModulWProgramie.Pojazdy, (s, e) => edytujPojazd(WybranyPojazd));
            dodajPolecenie(pojazdy, "Edytuj tankowanie", ModulWProgramie.Pojazdy, (s, e) => edytujPojazdTankowanie(WybranyPojazdTankowanie));
            dodajPolecenie(pojazdy, "Edytuj serwis", ModulWProgramie.Pojazdy, (s, e) => edytujPojazdSerwis(WybranyPojazdSerwis));
            dodajPolecenie(pojazdy, "Edytuj przegląd", ModulWProgramie.Pojazdy, (s, e) => edytujPojazdPrzeglad(WybranyPojazdPrzeglad));
            dodajPolecenie(pojazdy, "Edytuj ubezpieczenie pojazdu", ModulWProgramie.Pojazdy, (s, e) => edytujPojazdUbezpieczenie(WybranyPojazdUbezpieczenie));
            dodajPolecenie(pojazdy, "Usuń tankowanie", ModulWProgramie.Pojazdy, (s, e) => usunPojazdTankowanie(WybranyPojazdTankowanie));
            dodajPolecenie(pojazdy, "Usuń serwis", ModulWProgramie.Pojazdy, (s, e) => usunPojazdSerwis(WybranyPojazdSerwis));
            dodajPolecenie(pojazdy, "Usuń przegląd", ModulWProgramie.Pojazdy, (s, e) => usunPojazdPrzeglad(WybranyPojazdPrzeglad));
            dodajPolecenie(pojazdy, "Usuń ubezpieczenie pojazdu", ModulWProgramie.Pojazdy, (s, e) => usunPojazdUbezpieczenie(WybranyPojazdUbezpieczenie));
            dodajPolecenie(pojazdy, "Usuń pojazd", ModulWProgramie.Pojazdy, (s, e) => usunPojazd(WybranyPojazd));

            var nieruchomosci = menuGlowne("Nieruchomości");
            dodajPolecenie(nieruchomosci, "Dodaj nieruchomość", ModulWProgramie.Nieruchomosci, (s, e) => dodajNieruchomosc());
            dodajPolecenie(nieruchomosci, "Edytuj nieruchomość", ModulWProgramie.Nieruchomosci, (s, e) => edytujNieruchomosc(WybranaNieruchomosc));
            // These add commands go through nieruchomoscDoPolecenia, which can ask the user for a
            // property when none is selected. Edit and delete of entries still need a selected
            // row.
            dodajPolecenie(nieruchomosci, "Dodaj inwentarz", ModulWProgramie.Nieruchomosci, (s, e) => dodajNieruchomoscInwentarz(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Edytuj inwentarz", ModulWProgramie.Nieruchomosci, (s, e) => edytujNieruchomoscInwentarz(WybranyNieruchomoscInwentarz));
            dodajPolecenie(nieruchomosci, "Dodaj odczyt licznika wody", ModulWProgramie.Nieruchomosci, (s, e) => dodajOdczytLicznikaWody(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj odczyt licznika prądu", ModulWProgramie.Nieruchomosci, (s, e) => dodajOdczytLicznikaPradu(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj odczyt licznika gazu", ModulWProgramie.Nieruchomosci, (s, e) => dodajOdczytLicznikaGazu(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj odczyt licznika ciepła", ModulWProgramie.Nieruchomosci, (s, e) => dodajOdczytLicznikaCiepla(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Edytuj odczyt licznika", ModulWProgramie.Nieruchomosci, (s, e) => edytujNieruchomoscOdczytLicznika(WybranyNieruchomoscOdczytLicznika));
            dodajPolecenie(nieruchomosci, "Dodaj remont, naprawę, serwis", ModulWProgramie.Nieruchomosci, (s, e) => dodajNieruchomoscRemont(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj ubezpieczenie nieruchomości", ModulWProgramie.Nieruchomosci, (s, e) => dodajNieruchomoscUbezpieczenie(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj wydatek dla nieruchomości", ModulWProgramie.Nieruchomosci, (s, e) => dodajWydatekDlaNieruchomosci(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Dodaj przychód dla nieruchomości", ModulWProgramie.Nieruchomosci, (s, e) => dodajPrzychodDlaNieruchomosci(nieruchomoscDoPolecenia()));
            dodajPolecenie(nieruchomosci, "Usuń inwentarz", ModulWProgramie.Nieruchomosci, (s, e) => usunNieruchomoscInwentarz(WybranyNieruchomoscInwentarz));
            dodajPolecenie(nieruchomosci, "Usuń odczyt licznika", ModulWProgramie.Nieruchomosci, (s, e) => usunNieruchomoscOdczytLicznika(WybranyNieruchomoscOdczytLicznika));
            dodajPolecenie(nieruchomosci, "Usuń remont, naprawę, serwis", ModulWProgramie.Nieruchomosci, (s, e) => usunNieruchomoscRemont(WybranyNieruchomoscRemont));
            dodajPolecenie(nieruchomosci, "Usuń ubezpieczenie nieruchomości", ModulWProgramie.Nieruchomosci, (s, e) => usunNieruchomoscUbezpieczenie(WybranyNieruchomoscUbezpieczenie));
            dodajPolecenie(nieruchomosci, "Usuń nieruchomość", ModulWProgramie.Nieruchomosci, (s, e) => usunNieruchomosc(WybranaNieruchomosc));

            var notatki = menuGlowne("Notatki");
            dodajPolecenie(notatki, "Dodaj notatkę", ModulWProgramie.Notatki, (s, e) => dodajNotatke());
            dodajPolecenie(notatki, "Edytuj notatkę", ModulWProgramie.Notatki, (s, e) => edytujNotatke(WybranaNotatka));
            dodajPolecenie(notatki, "Usuń notatkę", ModulWProgramie.Notatki, (s, e) => usunNotatke(WybranaNotatka));

            var terminarz = menuGlowne("Terminarz");
            // Both calendar commands first make sure the calendar tab is loaded, since export and
            // import are carried out by its control.
            dodajPolecenie(terminarz, "Eksport wydarzeń do kalendarza Google", ModulWProgramie.Terminarz, (s, e) => eksportujWydarzeniaDoKalendarzaGoogle());
            dodajPolecenie(terminarz, "Import wydarzeń z kalendarza Google", ModulWProgramie.Terminarz, (s, e) => importujWydarzeniaZKalendarzaGoogle());

            var narzedzia = menuGlowne("Narzędzia");
            // This clears the whole history, unlike the per-entry delete in the history tab file,
            // which needs a selected row.
            dodajPolecenie(narzedzia, "Wyczyść historię operacji", ModulWProgramie.HistoriaOperacji, (s, e) => wyczyscHistorieOperacji());
            dodajPolecenie(narzedzia, "Graf wydatków i przychodów", ModulWProgramie.GrafWydatkowPrzychodow, (s, e) => pokazGrafWydatkowPrzychodow());
            // Analizy zakładki Analiza szczegółowa po obszarach jej menu bocznego: menu analiz, które zakładka podaje oknu.
            var analizaSzczegolowa = dodajPolecenie(narzedzia, "Analiza szczegółowa", ModulWProgramie.AnalizaSzczegolowa, null);
            // Each area becomes a submenu holding only a placeholder separator, which gives it a
            // drop-down so that DropDownOpening can fire. On opening, podajPoleceniaAnalizy clears
            // the submenu and fills it from the popup menu the tab supplies for that area.
            foreach (var (tytul, modul, menuZakladki) in new (string, ModulWProgramie?, System.Func<ZakladkaAnalizaPivot, PopupMenu>)[] {
                ("Wydatki", null, z => z.PopupMenuWydatki), ("Przychody", null, z => z.PopupMenuPrzychody), ("Oszczędności", null, z => z.PopupMenuOszczednosci),
                ("Długi", ModulWProgramie.EwidencjaDlugow, z => z.PopupMenuDlugi), ("Wydatki - przychody", null, z => z.PopupMenuWydatkiVsPrzychody),
                ("Długi - oszczędności", ModulWProgramie.EwidencjaDlugow, z => z.PopupMenuOszczednosciVsDlugi), ("Historia operacji", ModulWProgramie.HistoriaOperacji, z => z.PopupMenuHistoriaOperacji),
                ("Historia przelewów", null, z => z.PopupMenuHistoriaPrzelewow), ("Nieruchomości", ModulWProgramie.Nieruchomosci, z => z.PopupMenuNieruchomosci) })
            {
                // The title is translated once, when the submenu is created.
                var obszar = new ToolStripMenuItem(t(tytul));
                analizaSzczegolowa.DropDownItems.Add(obszar);
                obszar.DropDownItems.Add("-");
                // The submenu is rebuilt on every opening, so its items reflect the tab's current
                // state, for example savings added since the last opening.
                obszar.DropDownOpening += (s, e) => podajPoleceniaAnalizy(obszar, menuZakladki);
                // Only areas with their own module are recorded in poleceniaModulow, paired with
                // that module; areas with a null module are not recorded.
                if (modul != null)
                    poleceniaModulow.Add(new KeyValuePair<ToolStripMenuItem, ModulWProgramie>(obszar, modul.Value));
            }
            // The free-analysis menu is filled lazily in the same way, from the tab's
            // free-analysis popup.
            var dowolnaAnaliza = dodajPolecenie(narzedzia, "Dowolna analiza", ModulWProgramie.DowolneAnalizy, null);
            dowolnaAnaliza.DropDownItems.Add("-");
            dowolnaAnaliza.DropDownOpening += (s, e) => podajPoleceniaAnalizy(dowolnaAnaliza, z => z.PopupMenuDowolneAnalizy);
            dodajPolecenie(narzedzia, "Synchronizacja", null, (s, e) => pokazSynchronizacje());
        }

        /// <summary>
        /// Edycja z zakładek (dwuklik, menu podręczne) otwiera te same okna co polecenia menu.
        /// </summary>
        private void podlaczZakladkiInne(Control kontrolka)
        {
            // Each call subscribes again with +=, so passing the same control twice would run
            // every action twice. The tab type decides which events are hooked. For the calendar
            // tab, every presenter PropertyChanged is routed to odswiezWpisyTerminarza with that
            // tab, and that subscription is never removed here.
            if (kontrolka is ZakladkaOsoby osoby)
            {
                osoby.EdytujOsobe += (s, e) => edytujOsobe(e.Encja);
                // Moving the focus on the persons grid refreshes the documents tab, which follows
                // the chosen person.
                osoby.GridViewOsoby_OnFocusedRowChanged += (s, e) => odswiezDokumentyOsoby();
                osoby.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Osoby", "Edytuj osobę", "Notatki osoby", "Usuń osobę");
            }
            else if (kontrolka is ZakladkaHistoriaImportow importy)
                importy.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Narzędzia", "Usuń zaimportowane dane");
            else if (kontrolka is ZakladkaHistoriaZlecenStalych historiaZlecen)
                historiaZlecen.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wydatki", "Usuń wpis z historii zleceń stałych");
            else if (kontrolka is ZakladkaOsobaDokumenty dokumenty)
            {
                dokumenty.EdytujDokument += (s, e) => edytujDokument(osobaDokumentow, e.Encja);
                // The documents are filled as soon as that tab is created, because a person may
                // already be selected.
                odswiezDokumentyOsoby();
            }
            else if (kontrolka is ZakladkaNieruchomosci nieruchomosci)
            {
                // Property edit events carry the entity in e.Encja and open the same edit windows
                // as the menu commands.
                nieruchomosci.EdytujNieruchomosc += (s, e) => edytujNieruchomosc(e.Encja);
                nieruchomosci.EdytujNieruchomoscInwentarz += (s, e) => edytujNieruchomoscInwentarz(e.Encja);
                nieruchomosci.EdytujNieruchomoscRemont += (s, e) => edytujNieruchomoscRemont(e.Encja);
                nieruchomosci.EdytujNieruchomoscUbezpieczenie += (s, e) => edytujNieruchomoscUbezpieczenie(e.Encja);
                nieruchomosci.EdytujNieruchomoscOdczytLicznika += (s, e) => edytujNieruchomoscOdczytLicznika(e.Encja);
                podlaczPrzyciskiNieruchomosci(nieruchomosci);
                // Menu podręczne: zakładka wstawia przyciski do menu listy i inwentarza, okno je pokazuje; w siatkach polecenia menu okna.
                nieruchomosci.ViewNieruchomosci_OnPopupMenuShowing += (s, e) => (e.Menu as PopupMenu)?.ShowPopup(e.Position);
                // Przyciski inwentarza zakładka chowa, gdy przełącznik sekcji na wstążce nie jest wciśnięty; okno nie ma
                // wstążki, sekcja to strona zakładki: w menu są widoczne (Enabled ustawia zakładka).
                nieruchomosci.ViewNieruchomoscInwentarz_OnPopupMenuShowing += (s, e) =>
                {
                    foreach (var link in e.Menu.ItemLinks)
                        link.Item.Visibility = BarItemVisibility.Always;
                    (e.Menu as PopupMenu)?.ShowPopup(e.Position);
                };
                // Grids with ordinary rows reuse this window's menu commands by title through
                // dodajMenuKontekstowe, so the context menu runs exactly what the menu runs.
                nieruchomosci.ViewNieruchomoscOdczytLicznika_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Nieruchomości", "Dodaj odczyt licznika wody", "Dodaj odczyt licznika prądu",
                    "Dodaj odczyt licznika gazu", "Dodaj odczyt licznika ciepła", "Edytuj odczyt licznika", "Usuń odczyt licznika");
                nieruchomosci.ViewNieruchomoscUbezpieczenie_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Nieruchomości", "Dodaj ubezpieczenie nieruchomości", "Usuń ubezpieczenie nieruchomości");
                nieruchomosci.ViewNieruchomoscRemont_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Nieruchomości", "Dodaj remont, naprawę, serwis", "Usuń remont, naprawę, serwis");
                nieruchomosci.ViewPlatnosci_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Nieruchomości", "Dodaj wydatek dla nieruchomości", "Dodaj przychód dla nieruchomości");
            }
            else if (kontrolka is ZakladkaKosztyUtrzymaniaPojazdow pojazdy)
            {
                pojazdy.EdytujPojazd += (s, e) => edytujPojazd(e.Encja);
                pojazdy.EdytujPojazdTankowanie += (s, e) => edytujPojazdTankowanie(e.Encja);
                pojazdy.EdytujPojazdSerwis += (s, e) => edytujPojazdSerwis(e.Encja);
                pojazdy.EdytujPojazdPrzeglad += (s, e) => edytujPojazdPrzeglad(e.Encja);
                pojazdy.EdytujPojazdUbezpieczenie += (s, e) => edytujPojazdUbezpieczenie(e.Encja);
                // An upcoming service is recorded as done through wykonajPojazdSerwis rather than
                // edited.
                pojazdy.WykonajNadchodzacyPojazdSerwis += (s, e) => wykonajPojazdSerwis(e.Encja);
                podlaczPrzyciskiPojazdow(pojazdy);
                // Menu podręczne jak na zakładce nieruchomości: listę pojazdów wypełnia zakładka, w siatkach polecenia menu okna.
                pojazdy.ViewPojazdy_OnPopupMenuShowing += (s, e) => (e.Menu as PopupMenu)?.ShowPopup(e.Position);
                pojazdy.ViewPojazdTankowania_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Pojazdy", "Dodaj tankowanie", "Edytuj tankowanie", "Usuń tankowanie");
                pojazdy.ViewPojazdSerwisy_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Pojazdy", "Dodaj serwis", "Edytuj serwis", "Usuń serwis");
                pojazdy.ViewPojazdPrzeglady_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Pojazdy", "Dodaj przegląd", "Edytuj przegląd", "Usuń przegląd");
                pojazdy.ViewPojazdUbezpieczenia_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Pojazdy", "Dodaj ubezpieczenie pojazdu", "Edytuj ubezpieczenie pojazdu", "Usuń ubezpieczenie pojazdu");
                pojazdy.ViewPojazdPlatnosci_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Pojazdy", "Dodaj wydatek dla pojazdu", "Dodaj przychód dla pojazdu");
            }
            else if (kontrolka is ZakladkaZalaczniki zalaczniki)
                podlaczZakladkeZalaczniki(zalaczniki);
            else if (kontrolka is ZakladkaTerminarz terminarz)
                prezenter.PropertyChanged += (s, e) => odswiezWpisyTerminarza(terminarz, e as MyPropertyChangedEventArgs);
        }

        /// <summary>
        /// Zakładki nieruchomości i pojazdów dostają od okna przyciski wstążki (przełączniki sekcji, dodaj, edytuj,
        /// usuń), które czytają i klikają z klawiszy i menu podręcznego. Okno ma menu zamiast wstążki: przyciski nie
        /// są pokazywane, ich kliknięcie robi to co polecenie menu; sekcje otwiera się na stronach zakładki.
        /// </summary>
        private static BarButtonItem przycisk(System.Action akcja = null, object tag = null, string tekst = null)
        {
            // Tag can carry a value such as a TypLicznika. A button created with no action does
            // nothing when clicked, and a missing caption stays null.
            var przycisk = new BarButtonItem { Tag = tag, Caption = tekst };
            if (akcja != null)
                przycisk.ItemClick += (s, e) => akcja();
            return przycisk;
        }

        /// <summary>
        /// params lets callers list the items inline; AddItems keeps them in the given order.
        /// </summary>
        private static BarSubItem przyciskZPozycjami(params BarItem[] pozycje)
        {
            var przycisk = new BarSubItem();
            przycisk.AddItems(pozycje);
            return przycisk;
        }

        /// <summary>
        /// Most setters begin with przycisk(), a button with no action, so that slot does nothing
        /// in this window. The other buttons call the same methods as the menu commands.
        /// </summary>
        private void podlaczPrzyciskiNieruchomosci(ZakladkaNieruchomosci z)
        {
            // The buttons read WybranaNieruchomosc directly, so with nothing selected they do
            // nothing. The menu commands use nieruchomoscDoPolecenia instead and may ask for a
            // property.
            z.UstawPrzyciskiNieruchomosc(przycisk(dodajNieruchomosc, tekst: t("Dodaj nieruchomość")), przycisk(() => edytujNieruchomosc(WybranaNieruchomosc), tekst: t("Edytuj nieruchomość")),
                przycisk(() => usunNieruchomosc(WybranaNieruchomosc), tekst: t("Usuń nieruchomość")));
            z.UstawPrzyciskiInwentaryzacji(przycisk(), przycisk(() => dodajNieruchomoscInwentarz(WybranaNieruchomosc), tekst: t("Dodaj inwentarz")),
                przycisk(() => edytujNieruchomoscInwentarz(WybranyNieruchomoscInwentarz), tekst: t("Edytuj inwentarz")), przycisk(() => usunNieruchomoscInwentarz(WybranyNieruchomoscInwentarz), tekst: t("Usuń inwentarz")));
            // The four meter add buttons are grouped in one sub-item and carry their TypLicznika
            // in Tag. The trailing przycisk() fills the last slot with no action.
            z.UstawPrzyciskiLicznikow(przycisk(), przyciskZPozycjami(przycisk(() => dodajOdczytLicznikaWody(WybranaNieruchomosc), TypLicznika.Woda, t("Dodaj odczyt licznika wody")),
                przycisk(() => dodajOdczytLicznikaPradu(WybranaNieruchomosc), TypLicznika.Prad, t("Dodaj odczyt licznika prądu")),
                przycisk(() => dodajOdczytLicznikaGazu(WybranaNieruchomosc), TypLicznika.Gaz, t("Dodaj odczyt licznika gazu")),
                przycisk(() => dodajOdczytLicznikaCiepla(WybranaNieruchomosc), TypLicznika.Cieplo, t("Dodaj odczyt licznika ciepła"))),
                przycisk(() => edytujNieruchomoscOdczytLicznika(WybranyNieruchomoscOdczytLicznika), tekst: t("Edytuj odczyt licznika")),
                przycisk(() => usunNieruchomoscOdczytLicznika(WybranyNieruchomoscOdczytLicznika), tekst: t("Usuń odczyt licznika")), przycisk());
            // The edit buttons here have no caption, so any menu that shows them would show no
            // text.
            z.UstawPrzyciskiUbezpieczenin(przycisk(), przycisk(() => dodajNieruchomoscUbezpieczenie(WybranaNieruchomosc), tekst: t("Dodaj ubezpieczenie nieruchomości")), przycisk(() => edytujNieruchomoscUbezpieczenie(WybranyNieruchomoscUbezpieczenie)),
                przycisk(() => usunNieruchomoscUbezpieczenie(WybranyNieruchomoscUbezpieczenie), tekst: t("Usuń ubezpieczenie nieruchomości")));
            z.UstawPrzyciskiRemontow(przycisk(), przycisk(() => dodajNieruchomoscRemont(WybranaNieruchomosc), tekst: t("Dodaj remont, naprawę, serwis")), przycisk(() => edytujNieruchomoscRemont(WybranyNieruchomoscRemont)),
                przycisk(() => usunNieruchomoscRemont(WybranyNieruchomoscRemont), tekst: t("Usuń remont, naprawę, serwis")));
            z.UstawPrzyciskiPlatnosci(przycisk(), przycisk(() => dodajWydatekDlaNieruchomosci(WybranaNieruchomosc)), przycisk(() => dodajPrzychodDlaNieruchomosci(WybranaNieruchomosc)));
        }

        /// <summary>
        /// The vehicle buttons follow the property pattern: an empty leading slot, then add, edit
        /// and delete bound to the current selection.
        /// </summary>
        private void podlaczPrzyciskiPojazdow(ZakladkaKosztyUtrzymaniaPojazdow z)
        {
            // Dodaj, edytuj i usuń pojazd trafiają do menu podręcznego listy pojazdów: mają podpisy.
            var dodaj = przyciskZPozycjami(przycisk(dodajSamochod, tekst: t("Dodaj samochód")), przycisk(dodajMotocykl, tekst: t("Dodaj motocykl")), przycisk(dodajRower, tekst: t("Dodaj rower")));
            // The three vehicle types sit under one sub-item, which needs its own caption to be
            // told apart in the vehicle list context menu.
            dodaj.Caption = t("Dodaj pojazd");
            z.UstawPrzyciskiPojazd(dodaj, przycisk(() => edytujPojazd(WybranyPojazd), tekst: t("Edytuj pojazd")), przycisk(() => usunPojazd(WybranyPojazd), tekst: t("Usuń pojazd")));
            z.UstawPrzyciskiPojazdTankowanie(przycisk(), przycisk(() => dodajPojazdTankowanie(WybranyPojazd)), przycisk(() => edytujPojazdTankowanie(WybranyPojazdTankowanie)),
                przycisk(() => usunPojazdTankowanie(WybranyPojazdTankowanie)));
            z.UstawPrzyciskiPojazdSerwis(przycisk(), przycisk(() => dodajPojazdSerwis(WybranyPojazd)), przycisk(() => edytujPojazdSerwis(WybranyPojazdSerwis)),
                przycisk(() => usunPojazdSerwis(WybranyPojazdSerwis)));
            z.UstawPrzyciskiPojazdUbezpieczenie(przycisk(), przycisk(() => dodajPojazdUbezpieczenie(WybranyPojazd)), przycisk(() => edytujPojazdUbezpieczenie(WybranyPojazdUbezpieczenie)),
                przycisk(() => usunPojazdUbezpieczenie(WybranyPojazdUbezpieczenie)));
            z.UstawPrzyciskiPojazdPrzeglad(przycisk(), przycisk(() => dodajPojazdPrzeglad(WybranyPojazd)), przycisk(() => edytujPojazdPrzeglad(WybranyPojazdPrzeglad)),
                przycisk(() => usunPojazdPrzeglad(WybranyPojazdPrzeglad)));
            // The payment buttons link a new expense or income to WybranyPojazd, and nothing opens
            // without a selected vehicle.
            z.UstawPrzyciskiPojazdPlatnosc(przycisk(), przycisk(() => dodajWydatekDlaPojazdu(WybranyPojazd)), przycisk(() => dodajPrzychodDlaPojazdu(WybranyPojazd)));
        }

        /// <summary>
        /// Menu o tym tytule, gdy już jest na pasku (np. "Osoby" z FormGlowny.Polecenia.cs), inaczej nowe.
        /// </summary>
        private ToolStripMenuItem menuGlowne(string tytul)
        {
            // Menus are compared by translated text, because that is what their Text holds. When
            // no menu matches, dodajMenu adds a new one.
            return menuStrip.Items.OfType<ToolStripMenuItem>().FirstOrDefault(m => m.Text == t(tytul)) ?? dodajMenu(tytul);
        }

        /// <summary>
        /// The window is disposed in every case, and poOK runs only on DialogResult.OK. Because
        /// poOK runs inside the using, an exception in it still disposes the window. Cancel or
        /// close does nothing else.
        /// </summary>
        private void pokaz<TOkno>(TOkno okno, System.Action<TOkno> poOK) where TOkno : Form
        {
            using (okno)
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    poOK(okno);
            }
        }

        #region Płatności nieruchomości i pojazdów

        // Wydatek i przychód dodane z zakładki nieruchomości albo pojazdów są od razu powiązane z wybraną nieruchomością, pojazdem.
        private void dodajWydatekDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            // Passing the property to the window links the new expense to it; the presenter adds
            // it as TypWydatku.Normalny.
            if (nieruchomosc != null)
                pokaz(new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this, nieruchomosc), okno => prezenter.DodajWydatek(okno, TypWydatku.Normalny));
        }

        private void dodajPrzychodDlaNieruchomosci(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc != null)
                pokaz(new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, _bazaDanych, this, nieruchomosc), okno => prezenter.DodajPrzychod(okno, TypPrzychodu.Normalny));
        }

        private void dodajWydatekDlaPojazdu(vPojazd pojazd)
        {
            if (pojazd != null)
                pokaz(new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this, pojazd), okno => prezenter.DodajWydatek(okno, TypWydatku.Normalny));
        }

        private void dodajPrzychodDlaPojazdu(vPojazd pojazd)
        {
            if (pojazd != null)
                pokaz(new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, _bazaDanych, this, pojazd), okno => prezenter.DodajPrzychod(okno, TypPrzychodu.Normalny));
        }

        #endregion

        #region Osoby

        private void dodajOsobe()
        {
            // The new person is placed in the group selected on the tab, or null is passed as is.
            pokaz(new FormDodajEdytujOsobe(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, null, WybranaGrupaOsob),
                okno => prezenter.DodajOsobe(okno));
        }

        private void edytujOsobe(Osoba osoba)
        {
            if (osoba == null)
                return;
            // Both the original entity and the window go to the presenter, which receives the
            // edited values alongside the entity they belong to.
            pokaz(new FormDodajEdytujOsobe(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, osoba),
                okno => prezenter.EdytujOsobe(osoba, okno));
        }

        private void edytujNotatkiOsoby(Osoba osoba)
        {
            if (osoba == null)
                return;
            // A person's notes are edited in the note window in edit mode and saved through
            // ZapiszNotatki, not through note add or edit.
            pokaz(new FormDodajEdytujNotatke(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, osoba),
                okno => prezenter.ZapiszNotatki(osoba, okno));
        }

        private void usunOsobe(Osoba osoba)
        {
            if (osoba == null)
                return;
            // The delete window gets the related data from the presenter and the whole expense
            // list before it opens; deletion runs only on OK.
            pokaz(new FormUsunOsobe(_bazaDanych, prezenter.ZwrocDanePowiazaneZOsoba(osoba), osoba, wszystkieWydatki), okno => prezenter.UsunOsobe(okno));
        }

        private void usunGrupeOsob(GrupaOsob grupa)
        {
            if (grupa == null)
                return;
            pokaz(new FormUsunGrupeOsob(_bazaDanych, prezenter.ZwrocDanePowiazaneZGrupaOsob(grupa), grupa, wszystkieWydatki), okno => prezenter.UsunGrupeOsob(okno));
        }

        /// <summary>
        /// Nowa grupa osób z pierwszym użytkownikiem, jak przy logowaniu (FormDodajGrupeOsob, FormDodajOsobe zapisują
        /// je same); grupa dochodzi do listy grup okna, osoba z innej grupy nie jest na liście osób.
        /// </summary>
        private void dodajUzytkownikaWNowejGrupie()
        {
            // The group window is disposed before the person window opens, so the added group is
            // kept in grupa.
            GrupaOsob grupa;
            using (var okno = new FormDodajGrupeOsob(_bazaDanych))
            {
                // Cancel, or OK without a group being added, ends the flow without touching any
                // list.
                if (okno.ShowDialog(this) != DialogResult.OK || okno.DodanaGrupaOsob == null)
                    return;
                grupa = okno.DodanaGrupaOsob;
            }
            // The group is added only when no group with the same id is listed, so it is never
            // listed twice. When GrupyOsob is null this step is skipped.
            if (GrupyOsob != null && !GrupyOsob.Any(g => g.IdGrupaOsob == grupa.IdGrupaOsob))
                GrupyOsob.Add(grupa);
            // The result of the person window is ignored and no presenter call follows.
            using (var okno = new FormDodajOsobe(_bazaDanych, grupa))
                okno.ShowDialog(this);
        }

        /// <summary>
        /// Zakładka dokumentów pokazuje dokumenty osoby wybranej na zakładce osób, a bez niej zalogowanej osoby.
        /// </summary>
        private Osoba osobaDokumentow => WybranaOsoba ?? Osoby?.FirstOrDefault(o => o.IdOsoba == _zalogowanyUzytkownik.IdOsoba);

        /// <summary>
        /// When the documents tab does not exist, this refresh is skipped.
        /// </summary>
        private void odswiezDokumentyOsoby() => zakladkaOsobaDokumenty?.OdswiezDaneDlaOsoby(osobaDokumentow);

        /// <summary>
        /// Dokument osoby, oszczędności albo długu (encja, do której należy); po zmianie zakładki dokumentów pokazują ją.
        /// </summary>
        private void dodajDokument(Encja encja)
        {
            if (encja == null)
                return;
            // The attachment manager is disposed only after the presenter call, because pokaz runs
            // poOK inside this using.
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajDokument(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, zalaczniki, encja),
                    okno => prezenter.DodajDokument(okno, _zalogowanyUzytkownik.IdGrupaOsob));
            // The documents of persons, savings and debts are refreshed whatever the dialog
            // result, so Cancel refreshes too.
            odswiezDokumenty();
        }

        private void edytujDokument(Encja encja, Dokument dokument)
        {
            if (encja == null || dokument == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajDokument(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, zalaczniki, encja, dokument),
                    okno => prezenter.EdytujDokument(dokument, okno));
            odswiezDokumenty();
        }

        /// <summary>
        /// Deleting a document needs no attachment manager; the refresh still covers persons,
        /// savings and debts.
        /// </summary>
        private void usunDokument(vDokument dokument)
        {
            if (dokument == null)
                return;
            pokaz(new FormUsunDokument(prezenter.ZwrocDanePowiazaneZDokumentem(dokument), dokument),
                okno => prezenter.UsunDokument(okno));
            odswiezDokumenty();
        }

        private void odswiezDokumenty()
        {
            odswiezDokumentyOsoby();
            odswiezDokumentyOszczednosciIDlugow();
        }

        #endregion

        #region Pojazdy

        /// <summary>
        /// Podpisy kolumn dodatkowych z tabel zakładki (okna podpisują nimi swoje pola); pusty, gdy zakładki nie ma.
        /// </summary>
        private static Dictionary<string, string> kolumny(Dictionary<string, string> zZakladki) => zZakladki ?? new Dictionary<string, string>();

        /// <summary>
        /// vWydatki is cast, not copied, so the windows receive that same list instance; null
        /// becomes a new empty list.
        /// </summary>
        private IList<vWydatek> wszystkieWydatki => (IList<vWydatek>)vWydatki ?? new List<vWydatek>();

        private void dodajSamochod()
        {
            // The three vehicle add methods differ only in window and presenter method; the extra
            // column captions come from the vehicles tab, or an empty map without it.
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujSamochod(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, zalaczniki,
                    kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaPojazdy)), okno => prezenter.DodajSamochod(okno));
        }

        private void dodajMotocykl()
        {
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujMotocykl(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, zalaczniki,
                    kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaPojazdy)), okno => prezenter.DodajMotocykl(okno));
        }

        private void dodajRower()
        {
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujRower(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, zalaczniki,
                    kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaPojazdy)), okno => prezenter.DodajRower(okno));
        }

        /// <summary>
        /// Okno edycji według rodzaju pojazdu (samochód, motocykl, rower), jak przy dodawaniu.
        /// </summary>
        private void edytujPojazd(vPojazd pojazd)
        {
            // A null vehicle or one of another type matches no branch and no window opens,
            // although the attachment manager is still created and disposed.
            var kolumnyPojazdow = kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaPojazdy);
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
            {
                // The concrete type picks both the edit window and the presenter edit method, so
                // each kind stays within its own pair.
                if (pojazd is vPojazdSamochodOsobowy samochod)
                    pokaz(new FormDodajEdytujSamochod(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, zalaczniki, kolumnyPojazdow, samochod),
                        okno => prezenter.EdytujSamochodOsobowy(samochod, okno));
                else if (pojazd is vPojazdMotocykl motocykl)
                    pokaz(new FormDodajEdytujMotocykl(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, zalaczniki, kolumnyPojazdow, motocykl),
                        okno => prezenter.EdytujMotocykl(motocykl, okno));
                else if (pojazd is vPojazdRower rower)
                    pokaz(new FormDodajEdytujRower(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, zalaczniki, kolumnyPojazdow, rower),
                        okno => prezenter.EdytujRower(rower, okno));
            }
        }

        /// <summary>
        /// Finds the vehicle in Pojazdy by id; a missing list or id gives null, and that null is
        /// passed on to the window.
        /// </summary>
        private vPojazd pojazdWpisu(int idPojazd) => Pojazdy?.FirstOrDefault(p => p.IdPojazd == idPojazd);

        /// <summary>
        /// Refuelling windows get no attachment manager, unlike the service, inspection and
        /// insurance windows.
        /// </summary>
        private void edytujPojazdTankowanie(vPojazdTankowanie tankowanie)
        {
            if (tankowanie == null)
                return;
            pokaz(new FormDodajEdytujPojazdTankowanie(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, pojazdWpisu(tankowanie.IdPojazd), wszystkieWydatki,
                kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaTankowania), tankowanie), okno => prezenter.EdytujPojazdTankowanie(tankowanie, okno));
        }

        private void edytujPojazdSerwis(vPojazdSerwis serwis)
        {
            if (serwis == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdSerwis(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, pojazdWpisu(serwis.IdPojazd), wszystkieWydatki, zalaczniki, serwis),
                    okno => prezenter.EdytujPojazdSerwis(serwis, okno));
        }

        /// <summary>
        /// Wykonanie nadchodzącego serwisu: okno dodawania serwisu wypełnione planowanym (dziś, zakończony, bez jego
        /// przypomnienia), a planowany wskazuje dodany jako wykonany (IdNastepnyWykonanySerwis), co kończy przypomnienie.
        /// </summary>
        private void wykonajPojazdSerwis(vPojazdSerwis serwis)
        {
            if (serwis == null)
                return;
            // The planned service is the template. The initializer then sets the date to today,
            // marks the service completed and not planned, and clears both reminders; every other
            // value is copied from the planned one.
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdSerwis(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, pojazdWpisu(serwis.IdPojazd), wszystkieWydatki, zalaczniki, serwis)
                    { DataDodania = System.DateTime.Now.Date, NaprawaPlanowana = false, NaprawaZakonczona = true, DataPrzypomnienia = null, PrzebiegPrzypomnienia = null },
                    okno =>
                    {
                        // DodajPojazdSerwis returns the new service's id, which is stored on the
                        // planned service. The planned service is removed from notifications, and
                        // ZapiszDane runs last so that the saved state includes the link.
                        serwis.IdNastepnyWykonanySerwis = prezenter.DodajPojazdSerwis(okno);
                        // Planowany wychodzi z powiadomień.
                        prezenter.UsunEncjeZKolekcjiPowiadomien(serwis);
                        prezenter.ZapiszDane();
                    });
        }

        private void edytujPojazdPrzeglad(vPojazdPrzeglad przeglad)
        {
            if (przeglad == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdPrzeglad(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, pojazdWpisu(przeglad.IdPojazd), wszystkieWydatki, zalaczniki, przeglad),
                    okno => prezenter.EdytujPojazdPrzeglad(przeglad, okno));
        }

        private void edytujPojazdUbezpieczenie(vPojazdUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdUbezpieczenie(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, pojazdWpisu(ubezpieczenie.IdPojazd), wszystkieWydatki, zalaczniki, ubezpieczenie),
                    okno => prezenter.EdytujPojazdUbezpieczenie(ubezpieczenie, okno));
        }

        private void dodajPojazdTankowanie(vPojazd pojazd)
        {
            if (pojazd == null)
                return;
            pokaz(new FormDodajEdytujPojazdTankowanie(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, pojazd, wszystkieWydatki,
                kolumny(zakladkaKosztyUtrzymaniaPojazdow?.KolumnyGridaTankowania)), okno => prezenter.DodajPojazdTankowanie(okno));
        }

        private void dodajPojazdSerwis(vPojazd pojazd)
        {
            if (pojazd == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdSerwis(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, pojazd, wszystkieWydatki, zalaczniki),
                    okno => prezenter.DodajPojazdSerwis(okno));
        }

        private void dodajPojazdPrzeglad(vPojazd pojazd)
        {
            if (pojazd == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdPrzeglad(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, pojazd, wszystkieWydatki, zalaczniki),
                    okno => prezenter.DodajPojazdPrzeglad(okno));
        }

        private void dodajPojazdUbezpieczenie(vPojazd pojazd)
        {
            if (pojazd == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujPojazdUbezpieczenie(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, pojazd, wszystkieWydatki, zalaczniki),
                    okno => prezenter.DodajPojazdUbezpieczenie(okno));
        }

        private void usunPojazd(vPojazd pojazd)
        {
            if (pojazd == null)
                return;
            pokaz(new FormUsunPojazd(prezenter.ZwrocDanePowiazaneZPojazdem(pojazd), pojazd), okno => prezenter.UsunPojazd(okno));
        }

        private void usunPojazdTankowanie(vPojazdTankowanie tankowanie)
        {
            if (tankowanie == null)
                return;
            pokaz(new FormUsunPojazdTankowanie(prezenter.ZwrocDanePowiazaneZTankowaniemPojazdu(tankowanie), tankowanie),
                okno => prezenter.UsunPojazdTankowanie(okno));
        }

        private void usunPojazdSerwis(vPojazdSerwis serwis)
        {
            if (serwis == null)
                return;
            pokaz(new FormUsunPojazdSerwis(prezenter.ZwrocDanePowiazaneZSerwisemPojazdu(serwis), serwis),
                okno => prezenter.UsunPojazdSerwis(okno));
        }

        private void usunPojazdPrzeglad(vPojazdPrzeglad przeglad)
        {
            if (przeglad == null)
                return;
            pokaz(new FormUsunPojazdPrzeglad(prezenter.ZwrocDanePowiazaneZPrzeglademPojazdu(przeglad), przeglad),
                okno => prezenter.UsunPojazdPrzeglad(okno));
        }

        private void usunPojazdUbezpieczenie(vPojazdUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie == null)
                return;
            pokaz(new FormUsunPojazdUbezpieczenie(prezenter.ZwrocDanePowiazaneZUbezpieczeniemPojazdu(ubezpieczenie), ubezpieczenie),
                okno => prezenter.UsunPojazdUbezpieczenie(okno));
        }

        #endregion

        #region Nieruchomości

        /// <summary>
        /// Nieruchomość wybrana na zakładce, a bez niej (zakładka nie jest otwarta) wskazana w oknie wyboru nieruchomości.
        /// </summary>
        private vNieruchomosc nieruchomoscDoPolecenia()
        {
            // An existing selection is returned directly, and null is returned without asking when
            // there are no properties. Only with no selection and a non-empty list does the
            // chooser open; Cancel then gives null, and the caller does nothing.
            if (WybranaNieruchomosc != null || Nieruchomosci == null || Nieruchomosci.Count == 0)
                return WybranaNieruchomosc;
            using (var okno = new FormWybierzNieruchomosc(Nieruchomosci, null))
                return okno.ShowDialog(this) == DialogResult.OK ? okno.WybranaNieruchomosc : null;
        }

        /// <summary>
        /// Adding a property needs no selection.
        /// </summary>
        private void dodajNieruchomosc()
        {
            pokaz(new FormDodajEdytujNieruchomosc(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik),
                okno => prezenter.DodajNieruchomosc(okno));
        }

        private void edytujNieruchomosc(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormDodajEdytujNieruchomosc(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc),
                okno => prezenter.EdytujNieruchomosc(nieruchomosc, okno));
        }

        private void dodajNieruchomoscInwentarz(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            // The full expense list goes to the window, as it does for the other vehicle and
            // property entry windows.
            pokaz(new FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki),
                okno => prezenter.DodajNieruchomoscInwentarz(okno));
        }

        private void edytujNieruchomoscInwentarz(vNieruchomoscInwentarz inwentarz)
        {
            if (inwentarz == null)
                return;
            // The owning property is looked up by the entry's id and may be null if Nieruchomosci
            // lacks it.
            var nieruchomosc = Nieruchomosci?.FirstOrDefault(n => n.IdNieruchomosc == inwentarz.IdNieruchomosc);
            pokaz(new FormDodajEdytujNieruchomoscInwentarz(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, inwentarz),
                okno => prezenter.EdytujNieruchomoscInwentarz(inwentarz, okno));
        }

        private void dodajOdczytLicznikaWody(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormDodajEdytujNieruchomoscOdczytLicznikaWody(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc,
                kolumny(zakladkaNieruchomosci?.KolumnyGridaOdczytyLicznikow), wszystkieWydatki), okno => prezenter.DodajNieruchomoscOdczytLicznika(okno));
        }

        private void dodajOdczytLicznikaPradu(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormDodajEdytujNieruchomoscOdczytLicznikaPradu(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc,
                kolumny(zakladkaNieruchomosci?.KolumnyGridaOdczytyLicznikow), wszystkieWydatki), okno => prezenter.DodajNieruchomoscOdczytLicznika(okno));
        }

        private void dodajOdczytLicznikaGazu(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormDodajEdytujNieruchomoscOdczytLicznikaGazu(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc,
                kolumny(zakladkaNieruchomosci?.KolumnyGridaOdczytyLicznikow), wszystkieWydatki), okno => prezenter.DodajNieruchomoscOdczytLicznika(okno));
        }

        private void dodajOdczytLicznikaCiepla(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormDodajEdytujNieruchomoscOdczytLicznikaCiepla(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc,
                kolumny(zakladkaNieruchomosci?.KolumnyGridaOdczytyLicznikow), wszystkieWydatki), okno => prezenter.DodajNieruchomoscOdczytLicznika(okno));
        }

        /// <summary>
        /// Odczyt edytuje okno jego rodzaju licznika (woda, prąd, gaz, ciepło).
        /// </summary>
        private void edytujNieruchomoscOdczytLicznika(vNieruchomoscOdczytLicznika odczyt)
        {
            if (odczyt == null)
                return;
            // The owning property is looked up in Nieruchomosci by the reading's id; a missing
            // list or id gives null.
            var nieruchomosc = Nieruchomosci?.FirstOrDefault(n => n.IdNieruchomosc == odczyt.IdNieruchomosc);
            var kolumnyOdczytow = kolumny(zakladkaNieruchomosci?.KolumnyGridaOdczytyLicznikow);
            Form okno;
            // TypLicznika picks the window. An unknown type returns before any window is created,
            // so pokaz never receives a null window.
            switch (odczyt.TypLicznika)
            {
                case TypLicznika.Woda: okno = new FormDodajEdytujNieruchomoscOdczytLicznikaWody(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, kolumnyOdczytow, wszystkieWydatki, odczyt); break;
                case TypLicznika.Prad: okno = new FormDodajEdytujNieruchomoscOdczytLicznikaPradu(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, kolumnyOdczytow, wszystkieWydatki, odczyt); break;
                case TypLicznika.Gaz: okno = new FormDodajEdytujNieruchomoscOdczytLicznikaGazu(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, kolumnyOdczytow, wszystkieWydatki, odczyt); break;
                case TypLicznika.Cieplo: okno = new FormDodajEdytujNieruchomoscOdczytLicznikaCiepla(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, kolumnyOdczytow, wszystkieWydatki, odczyt); break;
                default: return;
            }
            // All four meter windows pass through one cast to the common reading view interface,
            // so the presenter has a single edit method.
            pokaz(okno, o => prezenter.EdytujNieruchomoscOdczytLicznika(odczyt, (DralaVel.FinanseDomowe2.MVP.Views.IOknoDodajEdytujNieruchomoscOdczytLicznikaView)o));
        }

        private void dodajNieruchomoscRemont(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujNieruchomoscRemont(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, zalaczniki),
                    okno => prezenter.DodajNieruchomoscRemont(okno));
        }

        private void edytujNieruchomoscRemont(vNieruchomoscRemont remont)
        {
            if (remont == null)
                return;
            var nieruchomosc = Nieruchomosci?.FirstOrDefault(n => n.IdNieruchomosc == remont.IdNieruchomosc);
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujNieruchomoscRemont(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, zalaczniki, remont),
                    okno => prezenter.EdytujNieruchomoscRemont(remont, okno));
        }

        private void edytujNieruchomoscUbezpieczenie(vNieruchomoscUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie == null)
                return;
            var nieruchomosc = Nieruchomosci?.FirstOrDefault(n => n.IdNieruchomosc == ubezpieczenie.IdNieruchomosc);
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujNieruchomoscUbezpieczenie(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, zalaczniki, ubezpieczenie),
                    okno => prezenter.EdytujNieruchomoscUbezpieczenie(ubezpieczenie, okno));
        }

        private void dodajNieruchomoscUbezpieczenie(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            using (var zalaczniki = new ZarzadzanieZalacznikami(this))
                pokaz(new FormDodajEdytujNieruchomoscUbezpieczenie(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, nieruchomosc, wszystkieWydatki, zalaczniki),
                    okno => prezenter.DodajNieruchomoscUbezpieczenie(okno));
        }

        private void usunNieruchomosc(vNieruchomosc nieruchomosc)
        {
            if (nieruchomosc == null)
                return;
            pokaz(new FormUsunNieruchomosc(prezenter.ZwrocDanePowiazaneZNieruchomoscia(nieruchomosc), nieruchomosc), okno => prezenter.UsunNieruchomosc(okno));
        }

        private void usunNieruchomoscInwentarz(vNieruchomoscInwentarz inwentarz)
        {
            if (inwentarz == null)
                return;
            pokaz(new FormUsunNieruchomoscInwentarz(prezenter.ZwrocDanePowiazaneZInwentarzemNieruchomosci(inwentarz), inwentarz),
                okno => prezenter.UsunNieruchomoscInwentarz(okno));
        }

        private void usunNieruchomoscOdczytLicznika(vNieruchomoscOdczytLicznika odczyt)
        {
            if (odczyt == null)
                return;
            pokaz(new FormUsunNieruchomoscOdczytLicznika(prezenter.ZwrocDanePowiazaneZOdczytemLicznikaNieruchomosci(odczyt), odczyt),
                okno => prezenter.UsunNieruchomoscOdczytLicznika(okno));
        }

        private void usunNieruchomoscRemont(vNieruchomoscRemont remont)
        {
            if (remont == null)
                return;
            pokaz(new FormUsunNieruchomoscRemont(prezenter.ZwrocDanePowiazaneZRemontemNieruchomosci(remont), remont),
                okno => prezenter.UsunNieruchomoscRemont(okno));
        }

        private void usunNieruchomoscUbezpieczenie(vNieruchomoscUbezpieczenie ubezpieczenie)
        {
            if (ubezpieczenie == null)
                return;
            pokaz(new FormUsunNieruchomoscUbezpieczenie(prezenter.ZwrocDanePowiazaneZUbezpieczeniemNieruchomosci(ubezpieczenie), ubezpieczenie),
                okno => prezenter.UsunNieruchomoscUbezpieczenie(okno));
        }

        #endregion

        #region Notatki

        private void dodajNotatke()
        {
            pokaz(new FormDodajEdytujNotatke(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik),
                okno => prezenter.DodajNotatke(okno));
        }

        private void edytujNotatke(vNotatka notatka)
        {
            if (notatka == null)
                return;
            pokaz(new FormDodajEdytujNotatke(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, notatka),
                okno => prezenter.EdytujNotatke(notatka, okno));
        }

        private void usunNotatke(vNotatka notatka)
        {
            if (notatka == null)
                return;
            pokaz(new FormUsunNotatke(prezenter.ZwrocDanePowiazaneZNotatka(notatka), notatka), okno => prezenter.UsunNotatke(okno));
        }

        #endregion

        #region Historia operacji

        /// <summary>
        /// Czyści całą historię operacji (wszystkie wpisy, niezależnie od wiersza wybranego na jej zakładce).
        /// </summary>
        private void wyczyscHistorieOperacji()
        {
            // ToList takes a separate list, so the window and presenter work on the entries as
            // they were at this moment. Empty or missing history opens nothing.
            var wpisy = HistoriaOperacji?.ToList();
            if (wpisy == null || wpisy.Count == 0)
                return;
            pokaz(new FormWyczyscHistorieOperacji(prezenter.ZwrocDanePowiazaneZHistoriaOperacji(wpisy, this), wpisy),
                okno => prezenter.WyczyscHistorieOperacji(okno));
        }

        #endregion

        #region Terminarz

        /// <summary>
        /// Wydarzenia terminarza do wyboru w oknie eksportu; po OK zakładka terminarza wysyła wybrane przez
        /// synchronizator okna, pokazując postęp (FormProgressEksportuZTerminarza).
        /// </summary>
        private void eksportujWydarzeniaDoKalendarzaGoogle()
        {
            // zaladujZakladkeTerminarz opens the calendar tab when needed and stops the command if
            // its control still does not exist.
            if (!zaladujZakladkeTerminarz())
                return;

            // Only events meant for Google Calendar synchronization are offered.
            var wydarzenia = zakladkaTerminarz.ZwrocWydarzeniaDoEksportu(RodzajSynchronizatoraTerminarza.GoogleCalendar);
            // Export runs only on OK, and the tab performs it using the window's choices.
            using (var okno = new FormEksportDoKalendarzaGoogle(wydarzenia))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    zakladkaTerminarz.EksportujWydarzenia(okno);
            }
        }

        /// <summary>
        /// Wydarzenia kalendarza Google, których nie ma w terminarzu, do wyboru w oknie importu; po OK zakładka
        /// terminarza dodaje wybrane (GoogleCalendarImporter), a zapisuje je jak każde nowe wydarzenie.
        /// </summary>
        private void importujWydarzeniaZKalendarzaGoogle()
        {
            if (!zaladujZakladkeTerminarz())
                return;
            // The window receives the calendar's current events, and the import runs only on OK.
            using (var okno = new FormImportZKalendarzaGoogle(zakladkaTerminarz.Wydarzenia))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    zakladkaTerminarz.ImportujWydarzenia(RodzajSynchronizatoraTerminarza.GoogleCalendar, okno.WydarzeniaDoImportu);
            }
        }

        /// <summary>
        /// Wiersz dodany albo zmieniony na liście okna (planowana płatność, zlecenie stałe, osoba, lokata, wierzytelność,
        /// przegląd, serwis i ubezpieczenie pojazdu, remont i ubezpieczenie nieruchomości) od razu odświeża swój wpis w
        /// terminarzu. Osoby i wpisy pojazdów, nieruchomości terminarz odświeża też całą listą: ich zmiana przychodzi jako
        /// ResetBindings listy, bez wskazania wiersza.
        /// </summary>
        private void odswiezWpisyTerminarza(ZakladkaTerminarz terminarz, MyPropertyChangedEventArgs zmiana)
        {
            // A change that names one object refreshes just that row. Otherwise the property name
            // is looked up on IOknoGlowneView by reflection and, when its value on this window is
            // enumerable, every row in it is refreshed. An unknown name or a null change refreshes
            // nothing.
            var jedenWiersz = zmiana?.ZmienionyObiekt != null;
            var wiersze = jedenWiersz ? new[] { zmiana.ZmienionyObiekt }
                : typeof(DralaVel.FinanseDomowe2.MVP.Views.IOknoGlowneView).GetProperty(zmiana?.PropertyName ?? string.Empty)?.GetValue(this) as System.Collections.IEnumerable;
            // The rows are copied with ToList before the loop, so the loop works on a fixed list.
            foreach (var wiersz in wiersze?.Cast<object>().ToList() ?? new List<object>())
                odswiezWpisTerminarza(terminarz, wiersz, jedenWiersz);
        }

        private static void odswiezWpisTerminarza(ZakladkaTerminarz terminarz, object wiersz, bool jedenWiersz)
        {
            // Cases are tested from the top, and a row of any other type is ignored. Payments,
            // standing orders, deposits and claims refresh only when named alone, so a whole-list
            // change skips them. Persons and the vehicle and property entries below refresh in
            // both cases, each wrapped in a one-element array.
            switch (wiersz)
            {
                case BazowavPlanowanaPlatnosc platnosc when jedenWiersz: terminarz.OdswiezPlanowanePlatnosciNaZakladceTerminarza(platnosc); break;
                case BazoweZlecenieStale zlecenie when jedenWiersz: terminarz.OdswiezZleceniaStaleNaZakladceTerminarza(zlecenie); break;
                case vLokata lokata when jedenWiersz: terminarz.OdswiezLokatyNaZakladceTerminarza(lokata); break;
                case vWierzytelnosc wierzytelnosc when jedenWiersz: terminarz.OdswiezWierzytelnosciNaZakladceTerminarza(wierzytelnosc); break;
                case Osoba osoba: terminarz.OdswiezOsobyNaZakladceTerminarza(new[] { osoba }); break;
                case vPojazdPrzeglad przeglad: terminarz.OdswiezPrzegladyPojazdowNaZakladceTerminarza(new[] { przeglad }); break;
                case vPojazdSerwis serwis: terminarz.OdswiezSerwisyPojazdowNaZakladceTerminarza(new[] { serwis }); break;
                case vPojazdUbezpieczenie ubezpieczenie: terminarz.OdswiezUbezpieczeniaPojazdowNaZakladceTerminarza(new[] { ubezpieczenie }); break;
                case vNieruchomoscRemont remont: terminarz.OdswiezRemontyNieruchomosciNaZakladceTerminarza(new[] { remont }); break;
                case vNieruchomoscUbezpieczenie ubezpieczenie: terminarz.OdswiezUbezpieczeniaNieruchomosciNaZakladceTerminarza(new[] { ubezpieczenie }); break;
            }
        }

        private bool zaladujZakladkeTerminarz()
        {
            // After the page is shown, the field is read again to report whether the calendar tab
            // now exists.
            if (zakladkaTerminarz == null)
                pokazStrone(ModulWProgramie.Terminarz);
            return zakladkaTerminarz != null;
        }

        /// <summary>Pokazuje (także zamkniętą) i wczytuje stronę zakładki modułu (false, gdy jej nie ma).</summary>
        private bool pokazStrone(ModulWProgramie modul) => pokazStrone(stronyZakladek.FirstOrDefault(s => s.Modul == modul));

        private bool pokazStrone(StronaZakladki strona)
        {
            if (strona == null)
                return false;
            // A closed page is made visible again before it is selected, and zaladujStrone then
            // loads its content.
            strona.Strona.PageVisible = true;
            xtraTabControl.SelectedTabPage = strona.Strona;
            zaladujStrone(strona.Strona);
            return true;
        }

        #endregion

        #region Narzędzia

        private void pokazGrafWydatkowPrzychodow()
        {
            // Both the visible and the full expense and income lists go into the data object that
            // the configuration window receives.
            var dane = new DralaVel.FinanseDomowe2.BLL.Gource.DaneDoGource(WydatkiWidoczne, PrzychodyWidoczne, ZwrocWydatkiWszystkie(), ZwrocPrzychodyWszystkie());
            using (var okno = new FormKonfiguracjaGource(_bazaDanych, _zalogowanyUzytkownik, dane))
                okno.ShowDialog(this);
        }

        /// <summary>
        /// Menu zakładki analizy szczegółowej (menu dowolnej analizy: analizy dowolne, moje analizy, zapisz analizę; menu
        /// analiz obszaru): polecenie otwiera zakładkę i podaje polecenia tego menu, zbudowane przez zakładkę przed
        /// pokazaniem (BeforePopup: np. stany każdej oszczędności, każdego długu).
        /// </summary>
        private void podajPoleceniaAnalizy(ToolStripMenuItem menu, System.Func<ZakladkaAnalizaPivot, PopupMenu> menuZakladki)
        {
            // The analysis page is opened first so that its tab control exists; without that page
            // nothing is listed.
            if (!pokazStrone(ModulWProgramie.AnalizaSzczegolowa))
                return;
            var popup = menuZakladki(zakladkaAnalizaPivot);
            // BeforePopup is raised by hand so the tab builds its items as it would for a real
            // popup, for example one entry per savings account. The submenu is cleared only
            // afterwards, which drops the placeholder separator and any earlier items.
            popup.RaiseBeforePopup(new System.ComponentModel.CancelEventArgs());
            menu.DropDownItems.Clear();
            dodajPoleceniaAnalizy(menu.DropDownItems, popup.ItemLinks);
        }

        /// <summary>Pozycje menu ukryte przez zakładkę są pominięte; podmenu (BarSubItem) ma swoje polecenia.</summary>
        private static void dodajPoleceniaAnalizy(ToolStripItemCollection polecenia, IEnumerable<BarItemLink> linki)
        {
            // Items hidden with Never are skipped. Every other item becomes an entry with the same
            // caption and enabled state, and plain items pass a click on through PerformClick, so
            // the tab runs its own handler. For example, a BarSubItem with two visible links
            // becomes an entry with two child entries.
            foreach (var link in linki.Where(l => l.Item.Visibility != BarItemVisibility.Never))
            {
                var polecenie = new ToolStripMenuItem(link.Item.Caption) { Enabled = link.Item.Enabled };
                // Submenus are copied recursively, so nested levels keep their structure; they get
                // no click handler of their own.
                if (link.Item is BarSubItem podmenu)
                    dodajPoleceniaAnalizy(polecenie.DropDownItems, podmenu.ItemLinks);
                else
                    polecenie.Click += (s, e) => link.Item.PerformClick();
                polecenia.Add(polecenie);
            }
        }

        #endregion
    }
}
