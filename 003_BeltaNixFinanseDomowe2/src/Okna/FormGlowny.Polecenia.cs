/*
 * Builds the main window's menu bar and connects each command to a handler that opens a modal
 * dialog with the current selection. Only when that dialog returns OK does the handler pass it to
 * the presenter, which makes the actual change. utworzMenu is the entry point. It creates the
 * shortcut bar, adds menus and commands through dodajMenu and dodajPolecenie, runs the other
 * utworzPolecenia builders, and ends with ustawWidocznoscPolecen to hide commands of modules that
 * are not attached. All handlers share the form's _bazaDanych, _zalogowanyUzytkownik, prezenter
 * and the Wybrany/Wybrana selections of the tabs. Each dialog sits in a using block, so it is
 * disposed only after the presenter has read it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Menu okna głównego: polecenia wołające prezenter i otwierające okna z Okna/, które oddają swój wynik prezenterowi.
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// Polecenia zależne od modułu: widoczne, gdy moduł jest załączony.
        /// </summary>
        private readonly List<KeyValuePair<ToolStripMenuItem, ModulWProgramie>> poleceniaModulow = new List<KeyValuePair<ToolStripMenuItem, ModulWProgramie>>();

        /// <summary>
        /// Kept in fields so that ustawWidocznoscPolecen can enable these two commands only while
        /// zakladkaPrzychody exists.
        /// </summary>
        private ToolStripMenuItem polecenieEdytujPrzychod;
        private ToolStripMenuItem polecenieUsunPrzychody;

        private void utworzMenu()
        {
            // Created before any command, because every dodajPolecenie call also registers a
            // shortcut button for its command.
            utworzPasekSkrotow();
            var program = dodajMenu("Program");
            // Program menu commands pass a null module, so they never enter poleceniaModulow and
            // are never hidden by module visibility.
            dodajPolecenie(program, "Zapisz dane", null, (s, e) => prezenter.ZapiszDane());
            dodajPolecenie(program, "Zrób kopię pliku z danymi", null, (s, e) => zrobKopieBazyDanych());
            program.DropDownItems.Add(new ToolStripSeparator());
            // drukujZakladke checks only for "podglad"; any other argument, including "drukuj",
            // goes straight to the print dialog.
            dodajPolecenie(program, "Podgląd wydruku", null, (s, e) => drukujZakladke("podglad"));
            dodajPolecenie(program, "Drukuj", null, (s, e) => drukujZakladke("drukuj"));
            program.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(program, "Konfiguruj skróty", null, (s, e) => konfigurujSkroty());
            var zamknieteZakladki = new ToolStripMenuItem(t("Zamknięte zakładki"));
            program.DropDownItems.Add(zamknieteZakladki);
            // The submenu is refilled each time the Program menu drops down, so it also lists tabs
            // closed after the menu was built.
            program.DropDownOpening += (s, e) => podajZamknieteZakladki(zamknieteZakladki);
            program.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(program, "Wyloguj", null, (s, e) => wyloguj());
            dodajPolecenie(program, "Zamknij", null, (s, e) => Close());

            var przychody = dodajMenu("Przychody");
            dodajPolecenie(przychody, "Dodaj przychód", ModulWProgramie.EwidencjaPrzychodow, (s, e) => dodajPrzychod());
            // The lambda reads WybranyPrzychod on every click, so it edits the row selected at
            // that moment, not one captured when the menu was built.
            polecenieEdytujPrzychod = dodajPolecenie(przychody, "Edytuj przychód", ModulWProgramie.EwidencjaPrzychodow, (s, e) => edytujPrzychod(WybranyPrzychod));
            polecenieUsunPrzychody = dodajPolecenie(przychody, "Usuń przychody", ModulWProgramie.EwidencjaPrzychodow, (s, e) => usunPrzychody());

            var oszczednosci = dodajMenu("Oszczędności");
            dodajPolecenie(oszczednosci, "Dodaj gotówkę", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajOszczednoscGotowka());
            // The as cast gives null when the selected saving is not a cash saving, and
            // edytujOszczednoscGotowka then returns without opening a window.
            dodajPolecenie(oszczednosci, "Edytuj gotówkę", ModulWProgramie.EwidencjaOszczednosci, (s, e) => edytujOszczednoscGotowka(WybranaOszczednosc as vOszczednoscGotowka));
            // Uses wybranaOszczednoscDoZmiany, a different selection from WybranaOszczednosc used
            // by the edit command above.
            dodajPolecenie(oszczednosci, "Korekta stanu oszczędności", ModulWProgramie.EwidencjaOszczednosci, (s, e) => dodajKorekteOszczednosci(wybranaOszczednoscDoZmiany));

            var osoby = dodajMenu("Osoby");
            dodajPolecenie(osoby, "Dodaj grupę osób", ModulWProgramie.GrupyOsob, (s, e) => dodajGrupeOsob());
            dodajPolecenie(osoby, "Edytuj grupę osób", ModulWProgramie.GrupyOsob, (s, e) => edytujGrupeOsob(WybranaGrupaOsob));

            var narzedzia = dodajMenu("Narzędzia");
            dodajPolecenie(narzedzia, "Kursy walut", ModulWProgramie.KursyWalut, (s, e) => pokazKursyWalut());
            dodajPolecenie(narzedzia, "Moje analizy", ModulWProgramie.DowolneAnalizy, (s, e) => pokazMojeAnalizy());

            // Moduł Import danych: kontrolki importu w oknie FormImportDanych.
            dodajPolecenie(narzedzia, "Import historii rachunku bankowego", ModulWProgramie.ImportDanych, (s, e) => pokaz(new ImportDanych.FormImportDanych(new ImportDanych.ImportHistoriaRachunkuBankowego(_bazaDanych, this), t("Import historii rachunku bankowego")), o => { }));
            dodajPolecenie(narzedzia, "Import danych z pliku", ModulWProgramie.ImportDanych, (s, e) => pokaz(new ImportDanych.FormImportDanych(new ImportDanych.ImportPlik(_bazaDanych, this), t("Import danych z pliku")), o => { }));
            dodajPolecenie(narzedzia, "Import danych z FD1", ModulWProgramie.ImportDanych, (s, e) => pokaz(new ImportDanych.FormImportDanych(new ImportDanych.ImportFD1(_bazaDanych, this), t("Import danych z FD1")), o => { }));
            // Cofnięcie importu wybranego na zakładce Historia importów (kreator kończy się wskazaniem tej zakładki).
            dodajPolecenie(narzedzia, "Usuń zaimportowane dane", ModulWProgramie.ImportDanych, (s, e) => { if (WybranaHistoriaImportow != null) pokaz(new FormUsunZaimportowaneDane(prezenter.ZwrocDanePowiazaneZHistoriaImportu(WybranaHistoriaImportow), WybranaHistoriaImportow), okno => prezenter.UsunHistoriaImportow(okno)); });

            // These builders run before ustawWidocznoscPolecen, so the visibility rules also cover
            // the commands they add.
            utworzPoleceniaWydatki();
            utworzPoleceniaOszczednosci();
            utworzPoleceniaInne();
            utworzPoleceniaNarzedzia();
            utworzPoleceniaZlecenia();
            utworzPoleceniaZalaczniki();
            utworzPoleceniaAktualizacje();
            // When the user has no program settings, the ?. passes null as the shortcut
            // configuration.
            ustawWidocznoscPrzyciskowSkrotow(_zalogowanyUzytkownik.UstawieniaProgramu?.KonfiguracjaPrzyciskowSkrotow);
            ustawWidocznoscPolecen();
        }

        /// <summary>
        /// Top-level menus are appended to menuStrip in call order, so the bar shows them in the
        /// order utworzMenu creates them.
        /// </summary>
        private ToolStripMenuItem dodajMenu(string tytul)
        {
            var menu = new ToolStripMenuItem(t(tytul));
            menuStrip.Items.Add(menu);
            return menu;
        }

        /// <summary>
        /// The raw, untranslated tytul is given to dodajPrzyciskSkrotu, while the menu item text
        /// goes through t; the returned item lets callers keep a reference.
        /// </summary>
        private ToolStripMenuItem dodajPolecenie(ToolStripMenuItem menu, string tytul, ModulWProgramie? modul, EventHandler akcja)
        {
            var polecenie = new ToolStripMenuItem(t(tytul));
            polecenie.Click += akcja;
            menu.DropDownItems.Add(polecenie);
            dodajPrzyciskSkrotu(tytul, polecenie);
            // Commands without a module stay visible no matter which modules are attached.
            if (modul != null)
                poleceniaModulow.Add(new KeyValuePair<ToolStripMenuItem, ModulWProgramie>(polecenie, modul.Value));
            return polecenie;
        }

        /// <summary>
        /// Polecenia modułów niezałączonych są ukryte, a menu bez widocznego polecenia też; edycja i usuwanie wymagają
        /// wybranego wiersza na zakładce.
        /// </summary>
        private void ustawWidocznoscPolecen()
        {
            // Each module command is shown only while ModulJestZalaczony reports its module as
            // attached.
            foreach (var p in poleceniaModulow)
                p.Key.Visible = ModulJestZalaczony(p.Value);
            // The three zlecenia submenus are handled before the top-level menus, so a submenu
            // hidden here already counts as unavailable for its parent. Available is used instead
            // of Visible because Visible reads false for any item whose parent is not shown.
            // Example: if every command under Przychody belongs to a module that is not attached,
            // each is hidden, Any returns false, and the whole Przychody menu disappears.
            foreach (var menu in new[] { poleceniaZlecenWydatkow, poleceniaZlecenPrzychodow, poleceniaZlecenPrzelewow }.Concat(menuStrip.Items.OfType<ToolStripMenuItem>()))
                if (menu != null) menu.Available = menu.DropDownItems.OfType<ToolStripMenuItem>().Any(m => m.Available);

            // The null checks cover a call made before utworzMenu has assigned these fields.
            if (polecenieEdytujPrzychod != null)
                polecenieEdytujPrzychod.Enabled = zakladkaPrzychody != null;
            if (polecenieUsunPrzychody != null)
                polecenieUsunPrzychody.Enabled = zakladkaPrzychody != null;
            // Shortcut buttons are updated last, after the menu state they depend on has been set.
            ustawDostepnoscPrzyciskowSkrotow();
        }

        #region Program

        private void zrobKopieBazyDanych()
        {
            // A true result from Program.ZrobKopieBazyDanych shows an information box; a false
            // result shows a warning.
            if (Program.ZrobKopieBazyDanych(false))
                XtraMessageBox.Show(t("Kopia pliku z danymi została zrobiona."), t("Informacja"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                XtraMessageBox.Show(t("Nie udało się zrobić kopii bazy danych."), t("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        /// <summary>
        /// Podgląd wydruku lub wydruk kontrolki wybranej zakładki (jej KontrolkaDoWydruku, a w zakładkach z gridem jej grid),
        /// tak jak w FormWskazaniaLicznika.
        /// </summary>
        private void drukujZakladke(string rozszerzenie)
        {
            // Takes the first control on the selected tab; the result is null when no tab is
            // selected or the tab has no controls.
            var kontrolka = xtraTabControl.SelectedTabPage?.Controls.OfType<Control>().FirstOrDefault();
            // Order of preference: a public KontrolkaDoWydruku property found by reflection, used
            // only if it holds a Control; then the grid of an IKontrolkaZGridem; then the tab
            // control itself. Reflection lets any control expose a print target without sharing an
            // interface.
            var doWydruku = kontrolka?.GetType().GetProperty("KontrolkaDoWydruku")?.GetValue(kontrolka) as Control ?? (kontrolka as Kontrolki.IKontrolkaZGridem)?.GridControl ?? kontrolka;
            if (doWydruku == null)
                return;

            // Both objects are disposed after the preview or print dialog closes, so the link must
            // not be kept past this block.
            using (PrintingSystem ps = new PrintingSystem())
            using (PrintableComponentLink link = new PrintableComponentLink(ps) { Component = doWydruku })
            {
                // The preview uses this form's LookAndFeel, so it appears in the same skin as the
                // main window.
                if (rozszerzenie == "podglad")
                    link.ShowRibbonPreviewDialog(LookAndFeel);
                else
                    link.PrintDlg();
            }
        }

        #endregion

        #region Przychody

        private void dodajPrzychod()
        {
            // The attachment manager is the outer using block, so it outlives the dialog and is
            // disposed after the presenter call.
            using (var zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this))
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, _bazaDanych, this, zarzadzanieZalacznikami))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajPrzychod(okno, TypPrzychodu.Normalny);
            }
        }

        private void edytujPrzychod(vPrzychod przychod)
        {
            // No dialog opens for a missing row or for a row that vPrzychod.JestPrzychodem
            // rejects.
            if (przychod == null || !vPrzychod.JestPrzychodem(przychod))
                return;

            using (var zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this))
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Edycja, _bazaDanych, this, zarzadzanieZalacznikami, przychod))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujPrzychod(przychod, okno);
            }
        }

        private void usunPrzychody()
        {
            // Rows selected on the tab take priority over the focused row. Example: with nothing
            // selected and a focused row X, the list becomes [X]; if JestPrzychodem then rejects
            // X, the list is empty and nothing happens.
            var wybrane = ZwrocPrzychodyWybrane();
            if (wybrane.Count == 0 && WybranyPrzychod != null)
                wybrane.Add(WybranyPrzychod);
            wybrane.RemoveAll(p => !vPrzychod.JestPrzychodem(p));
            if (wybrane.Count == 0)
                return;

            // A single income gets the single-delete dialog; two or more get the batch dialog,
            // which also receives _bazaDanych.
            if (wybrane.Count == 1)
            {
                using (var okno = new FormUsunPrzychod(prezenter.ZwrocDanePowiazaneZPrzychodem(wybrane[0]), wybrane[0]))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunPrzychod(okno);
                }
            }
            else
            {
                // Related data for the whole list is fetched before the dialog opens, so the
                // dialog shows what deleting these incomes would affect.
                using (var okno = new FormUsunWielePrzychodow(_bazaDanych, prezenter.ZwrocDanePowiazaneZPrzychodami(wybrane), wybrane))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunWielePrzychodow(okno);
                }
            }
        }

        #endregion

        #region Oszczędności

        private void dodajOszczednoscGotowka()
        {
            // The presenter receives the logged-in user's IdGrupaOsob together with the dialog,
            // not just the dialog.
            using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajOszczednoscGotowka(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        private void edytujOszczednoscGotowka(vOszczednoscGotowka oszczednosc)
        {
            if (oszczednosc == null)
                return;
            using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, oszczednosc))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujOszczednoscWGotowce(oszczednosc, okno);
            }
        }

        private void dodajKorekteOszczednosci(vOszczednosc oszczednosc)
        {
            if (oszczednosc == null)
                return;
            // Besides the chosen saving, the correction dialog receives the whole Oszczednosci
            // collection.
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik, oszczednosc, Oszczednosci))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajKorekteOszczednosci(okno);
            }
        }

        #endregion

        #region Osoby

        private void dodajGrupeOsob()
        {
            using (var okno = new FormDodajEdytujGrupeOsob(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajGrupeOsob(okno);
            }
        }

        private void edytujGrupeOsob(GrupaOsob grupa)
        {
            if (grupa == null)
                return;
            // The presenter receives the original grupa and the dialog, so it can apply the edited
            // values to the existing group.
            using (var okno = new FormDodajEdytujGrupeOsob(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, grupa))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujGrupeOsob(grupa, okno);
            }
        }

        #endregion

        #region Kategorie

        private void usunKategorieWydatkow(KategoriaWydatkow kategoria)
        {
            if (kategoria == null)
                return;
            // Related data is fetched before the window opens, and the window also gets the
            // current expense groups and categories; the same pattern is used by the three
            // deletion methods below.
            using (var okno = new FormUsunKategorieWydatkow(GrupyKategoriiWydatkow, KategorieWydatkow, _zalogowanyUzytkownik,
                prezenter.ZwrocDanePowiazaneZKategoriaWydatkow(kategoria), kategoria))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunKategorieWydatkow(okno);
            }
        }

        private void usunGrupeKategoriiWydatkow(GrupaKategoriaWydatkow grupa)
        {
            if (grupa == null)
                return;
            using (var okno = new FormUsunGrupeKatWydatkow(GrupyKategoriiWydatkow, KategorieWydatkow, _zalogowanyUzytkownik,
                prezenter.ZwrocDanePowiazaneZGrupaKategoriiWydatkow(grupa), grupa))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunGrupeKategoriiWydatkow(okno);
            }
        }

        private void usunKategoriePrzychodow(KategoriaPrzychodow kategoria)
        {
            if (kategoria == null)
                return;
            using (var okno = new FormUsunKategoriePrzychodow(GrupyKategoriiPrzychodow, KategoriePrzychodow, _zalogowanyUzytkownik,
                prezenter.ZwrocDanePowiazaneZKategoriaPrzychodow(kategoria), kategoria))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunKategoriePrzychodow(okno);
            }
        }

        private void usunGrupeKategoriiPrzychodow(GrupaKategoriaPrzychodow grupa)
        {
            if (grupa == null)
                return;
            using (var okno = new FormUsunGrupeKatPrzychodow(GrupyKategoriiPrzychodow, KategoriePrzychodow, _zalogowanyUzytkownik,
                prezenter.ZwrocDanePowiazaneZGrupaKategoriiPrzychodow(grupa), grupa))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunGrupeKategoriiPrzychodow(okno);
            }
        }

        #endregion

        #region Narzędzia

        private void pokazKursyWalut()
        {
            // The presenter is handed to the window directly and the ShowDialog result is ignored,
            // so nothing is passed back after it closes.
            using (var okno = new FormKursyWalut(_zalogowanyUzytkownik, prezenter, WybranaWaluta))
                okno.ShowDialog(this);
        }

        /// <summary>
        /// Okno „Moje analizy” otwiera zakładka Analiza szczegółowa (jej przycisk w menu Dowolna analiza): wybrana analiza otwiera się na niej.
        /// </summary>
        private void pokazMojeAnalizy()
        {
            // Only when pokazStrone returns true is the item captioned t("Moje analizy") clicked;
            // if no item has that caption, the ?. makes the call do nothing.
            if (pokazStrone(ModulWProgramie.AnalizaSzczegolowa))
                zakladkaAnalizaPivot.PopupMenuDowolneAnalizy.ItemLinks.FirstOrDefault(l => l.Item.Caption == t("Moje analizy"))?.Item.PerformClick();
        }

        #endregion
    }
}
