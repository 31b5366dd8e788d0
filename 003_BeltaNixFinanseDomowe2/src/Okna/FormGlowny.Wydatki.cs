/*
 * Wires the expense, income and planning commands of the main window: utworzPoleceniaWydatki
 * builds the Wydatki, Przychody and Planowanie menus, and podlaczZakladkiWydatki wraps every tab
 * page's factory so that podlaczKontrolkeWydatki attaches handlers when a tab control is created.
 * Each command reads the current selection at click time, returns quietly when nothing usable is
 * selected, and shows a modal dialog built with _bazaDanych and this form. Only when the dialog
 * closes with OK is it handed to the presenter. Delete commands first ask the presenter for
 * related data so the delete dialog can list it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Analiza;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.BLL.Zalaczniki;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Kategorie;
using BeltaNix.FinanseDomowe2.Kontrolki.Narzedzia;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Okna.Okresy;

namespace BeltaNix.FinanseDomowe2.Okna
{
    /// <summary>
    /// Okna wydatków, przychodów (saldo, miejsca, kategorie), zleceń stałych, planowanych płatności, paragonów,
    /// ograniczeń, szacowanych przychodów i okresów: polecenia menu i zdarzenia zakładek, które je otwierają,
    /// a prezenter okna głównego bierze ich wynik.
    /// </summary>
    public partial class FormGlowny
    {
        /// <summary>
        /// The references returned by dodajPolecenie are kept only for the edit and delete expense
        /// items; the other items are not stored.
        /// </summary>
        private ToolStripMenuItem polecenieEdytujWydatek;
        private ToolStripMenuItem polecenieUsunWydatki;

        private void utworzPoleceniaWydatki()
        {
            var wydatki = new ToolStripMenuItem(t("Wydatki"));
            // Math.Min keeps the index valid: the menu goes right after the first top-level item,
            // or at position 0 while the strip is still empty, where Insert at 1 would throw.
            menuStrip.Items.Insert(Math.Min(1, menuStrip.Items.Count), wydatki);
            // Each handler reads the selection properties when clicked, not when the menu is
            // built, so it acts on whatever row is current at that moment.
            dodajPolecenie(wydatki, "Dodaj wydatek", ModulWProgramie.EwidencjaWydatkow, (s, e) => dodajWydatek());
            polecenieEdytujWydatek = dodajPolecenie(wydatki, "Edytuj wydatek", ModulWProgramie.EwidencjaWydatkow, (s, e) => edytujWydatek(WybranyWydatek));
            polecenieUsunWydatki = dodajPolecenie(wydatki, "Usuń wydatki", ModulWProgramie.EwidencjaWydatkow, (s, e) => usunWydatki());
            // Adding a multi-category expense and splitting an expense use the same dialog class,
            // opened in different modes.
            dodajPolecenie(wydatki, "Dodaj wydatek z wieloma kategoriami", ModulWProgramie.WydatkiZWielomaKategoriami, (s, e) => dodajWydatekZWielomaKategoriami());
            dodajPolecenie(wydatki, "Podziel wydatek", ModulWProgramie.DzielenieWydatkow, (s, e) => podzielWydatek(WybranyWydatek));
            dodajPolecenie(wydatki, "Ustaw saldo wydatku", ModulWProgramie.EwidencjaWydatkow, (s, e) => ustawSaldoWydatku(WybranyWydatek));
            dodajPolecenie(wydatki, "Zmień kategorię wydatków", ModulWProgramie.EwidencjaWydatkow, (s, e) => zmienKategorieWydatkow());
            // Goes straight to the presenter with no dialog, passing a null group id when no
            // expense is focused or the focused one has no group.
            dodajPolecenie(wydatki, "Rozbij grupę wydatków", ModulWProgramie.EwidencjaWydatkow, (s, e) => prezenter.RozbijGrupeWydatkow(WybranyWydatek?.IdGrupaWydatkow));
            wydatki.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(wydatki, "Dodaj miejsce wydatku", ModulWProgramie.MiejscaWydatkow, (s, e) => dodajMiejsceWydatku());
            dodajPolecenie(wydatki, "Edytuj miejsce wydatku", ModulWProgramie.MiejscaWydatkow, (s, e) => edytujMiejsceWydatku(WybraneMiejsceWydatku));
            dodajPolecenie(wydatki, "Usuń miejsce wydatku", ModulWProgramie.MiejscaWydatkow, (s, e) => usunMiejsceWydatku(WybraneMiejsceWydatku));

            wydatki.DropDownItems.Add(new ToolStripSeparator());
            // Null opens an empty standing-order dialog; the next item passes the focused expense
            // as a template, and with no focused expense that is also null, giving the same empty
            // dialog.
            dodajPolecenie(wydatki, "Dodaj zlecenie stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => dodajZlecenieStaleWydatkow(null));
            dodajPolecenie(wydatki, "Zlecenie stałe z wydatku", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => dodajZlecenieStaleWydatkow(WybranyWydatek));
            dodajPolecenie(wydatki, "Edytuj zlecenie stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => edytujZlecenieStaleWydatkow(WybraneZlecenieStaleWydatkow));
            dodajPolecenie(wydatki, "Usuń zlecenie stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => usunZlecenieStaleWydatkow(WybraneZlecenieStaleWydatkow));
            dodajPolecenie(wydatki, "Wykonaj zlecenie stałe wydatków", ModulWProgramie.ZleceniaStaleWydatkow, (s, e) => wykonajZlecenieStaleWydatkow(WybraneZlecenieStaleWydatkow));
            dodajPolecenie(wydatki, "Usuń wpis z historii zleceń stałych", null, (s, e) => usunHistorieZlecenStalych(WybranaHistoriaZlecenStalych));
            wydatki.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(wydatki, "Dodaj planowany wydatek", ModulWProgramie.Planer, (s, e) => dodajPlanowanyWydatek());
            wydatki.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(wydatki, "Dodaj paragon", ModulWProgramie.MenedzerParagonow, (s, e) => dodajParagon());
            dodajPolecenie(wydatki, "Edytuj paragon", ModulWProgramie.MenedzerParagonow, (s, e) => edytujParagon(WybranyParagon));
            dodajPolecenie(wydatki, "Usuń paragon", ModulWProgramie.MenedzerParagonow, (s, e) => usunParagon(WybranyParagon));
            dodajPolecenie(wydatki, "Dodaj paragon do wydatku", ModulWProgramie.MenedzerParagonow, (s, e) => dodajParagonDoWydatku(WybranyWydatek));

            var przychody = menuGlowne("Przychody");
            dodajPolecenie(przychody, "Ustaw saldo przychodu", ModulWProgramie.EwidencjaPrzychodow, (s, e) => ustawSaldoPrzychodu(WybranyPrzychod));
            przychody.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(przychody, "Dodaj miejsce przychodu", ModulWProgramie.MiejscaPrzychodow, (s, e) => dodajMiejscePrzychodu());
            dodajPolecenie(przychody, "Edytuj miejsce przychodu", ModulWProgramie.MiejscaPrzychodow, (s, e) => edytujMiejscePrzychodu(WybraneMiejscePrzychodu));
            dodajPolecenie(przychody, "Usuń miejsce przychodu", ModulWProgramie.MiejscaPrzychodow, (s, e) => usunMiejscePrzychodu(WybraneMiejscePrzychodu));
            przychody.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(przychody, "Dodaj zlecenie stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => dodajZlecenieStalePrzychodow(null));
            dodajPolecenie(przychody, "Zlecenie stałe z przychodu", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => dodajZlecenieStalePrzychodow(WybranyPrzychod));
            dodajPolecenie(przychody, "Edytuj zlecenie stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => edytujZlecenieStalePrzychodow(WybraneZlecenieStalePrzychodow));
            dodajPolecenie(przychody, "Usuń zlecenie stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => usunZlecenieStalePrzychodow(WybraneZlecenieStalePrzychodow));
            dodajPolecenie(przychody, "Wykonaj zlecenie stałe przychodów", ModulWProgramie.ZleceniaStalePrzychodow, (s, e) => wykonajZlecenieStalePrzychodow(WybraneZlecenieStalePrzychodow));
            przychody.DropDownItems.Add(new ToolStripSeparator());
            dodajPolecenie(przychody, "Dodaj planowany przychód", ModulWProgramie.Planer, (s, e) => dodajPlanowanyPrzychod());

            var planowanie = menuGlowne("Planowanie");
            dodajPolecenie(planowanie, "Edytuj planowaną płatność", ModulWProgramie.Planer, (s, e) => edytujPlanowanaPlatnosc(WybranaPlanowanaPlatnosc));
            dodajPolecenie(planowanie, "Klonuj planowaną płatność", ModulWProgramie.Planer, (s, e) => klonujPlanowanaPlatnosc(WybranaPlanowanaPlatnosc));
            dodajPolecenie(planowanie, "Wykonaj planowaną płatność", ModulWProgramie.Planer, (s, e) => wykonajPlanowanaPlatnosc(WybranaPlanowanaPlatnosc));
            dodajPolecenie(planowanie, "Usuń planowane płatności", ModulWProgramie.Planer, (s, e) => usunPlanowanePlatnosci());
            dodajPolecenie(planowanie, "Dodaj okres rozliczeniowy", null, (s, e) => dodajOkresRozliczeniowy());
            // Period commands read gridOkresy directly instead of WybranyOkres, so they never fall
            // back to BiezacyOkres; with no focused row, delete does nothing.
            dodajPolecenie(planowanie, "Usuń okres rozliczeniowy", null, (s, e) => usunOkresRozliczeniowy(wybranyWiersz<AbstractOkres>(gridOkresy)));
            dodajPolecenie(planowanie, "Edytuj okres rozliczeniowy", null, (s, e) => edytujOkresRozliczeniowy(wybranyWiersz<AbstractOkres>(gridOkresy)));
        }

        /// <summary>
        /// Zdarzenia kontrolek zakładek otwierające okna: podpinane, gdy kontrolka strony powstaje.
        /// </summary>
        private void podlaczZakladkiWydatki()
        {
            // Each page's Utworz factory is replaced by one that builds the control as before and
            // then attaches handlers, so tabs created later are still wired. This must run before
            // a page's control is created, and running it twice would attach every handler twice.
            foreach (var strona in stronyZakladek)
            {
                // The old factory is copied to a local first; a lambda that read strona.Utworz at
                // call time would get itself and recurse without end.
                var utworz = strona.Utworz;
                strona.Utworz = () =>
                {
                    var kontrolka = utworz();
                    podlaczKontrolkeWydatki(kontrolka);
                    return kontrolka;
                };
            }
        }

        private void podlaczKontrolkeWydatki(Control kontrolka)
        {
            if (kontrolka is ZakladkaWydatki zw)
            {
                zw.EdytujWydatek += (s, e) =>
                {
                    // An expense belonging to a group opens the group editor for all members of
                    // the group, unless the event asks for single editing.
                    if (e.Encja?.IdGrupaWydatkow != null && !e.WymusEdycjePojedyncza)
                        edytujWydatkiGrupy(e.Encja);
                    else
                        edytujWydatek(e.Encja);
                };
                // Dane powiązane (paragony, nieruchomości, osoby, pojazdy) są dopisywane wydatkom, które tabela pokazuje
                // (po przewinięciu i po zmianie liczby wierszy).
                zw.GridView_OnVisibleRowsChanged += (s, e) => prezenter.OdswiezDanePowiazaneZWydatkami(e.Encje ?? zw.ZwrocWidoczneWydatki());
                // A change in row count (filtering, reloaded data) refreshes related data for
                // every row the tab reports as visible.
                zw.GridView_OnRowCountChanged += (s, e) => prezenter.OdswiezDanePowiazaneZWydatkami(zw.ZwrocWidoczneWydatki());
                // Kolumny wykorzystania budżetu: ograniczenia liczone dla wydatków wyświetlanych po każdej zmianie ich listy;
                // zmiana ograniczeń odświeża tę listę.
                Action policzOgraniczenia = () => OgraniczeniaWydatkow?.PoliczOgraniczenia(WydatkiWyswietlane?.ToList(), vWydatki, this);
                // Run once when the tab is created, so the budget columns are filled for data
                // loaded before the tab existed.
                policzOgraniczenia();
                // The presenter outlives the tab and this handler is never removed, so the
                // IsDisposed check stops work for a disposed tab.
                prezenter.PropertyChanged += (s, e) => { if (!zw.IsDisposed && e.PropertyName == nameof(WydatkiWyswietlane)) policzOgraniczenia(); };
                // Subscribed only if limits exist when the tab is created; ResetBindings makes the
                // grid re-read every displayed expense, so the budget columns redraw.
                if (OgraniczeniaWydatkow != null)
                    OgraniczeniaWydatkow.PropertyChanged += (s, e) => { if (!zw.IsDisposed) WydatkiWyswietlane?.ResetBindings(); };
                // "Rozbij grupę wydatków" tylko dla wydatku z grupy (jednej płatności rozdzielonej na kategorie); pozostałe polecenia tylko wtedy,
                // gdy wiersz (dla zmiany kategorii i usuwania: któryś z wybranych) jest wydatkiem, a nie planowaną płatnością ani zleceniem stałym.
                zw.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wydatki", new[] { "Edytuj wydatek", "Zmień kategorię wydatków", "Rozbij grupę wydatków", "Dodaj paragon do wydatku", "Usuń wydatki" }
                    .Where(p => p != "Rozbij grupę wydatków" || WybranyWydatek?.IdGrupaWydatkow != null)
                    .Where(p => (p == "Zmień kategorię wydatków" || p == "Usuń wydatki" ? ZwrocWydatkiWybrane().DefaultIfEmpty(WybranyWydatek) : new[] { WybranyWydatek }).Any(w => w != null && vWydatek.JestWydatkiem(w))).ToArray());
            }
            else if (kontrolka is ZakladkaPrzychody zpr)
            {
                // Incomes get only the related-data refresh, in the same way as expenses.
                zpr.GridView_OnVisibleRowsChanged += (s, e) => prezenter.OdswiezDanePowiazaneZPrzychodami(e.Encje ?? zpr.ZwrocWidocznePrzychody());
                zpr.GridView_OnRowCountChanged += (s, e) => prezenter.OdswiezDanePowiazaneZPrzychodami(zpr.ZwrocWidocznePrzychody());
            }
            else if (kontrolka is ZakladkaZleceniaStaleWydatkow zzw)
            {
                // Edit events from the standing-order tabs reuse the menu's edit methods, which
                // ignore a null order.
                zzw.EdytujZlecenie += (s, e) => edytujZlecenieStaleWydatkow(e.Encja);
            }
            else if (kontrolka is ZakladkaZleceniaStalePrzychodow zzp)
            {
                zzp.EdytujZlecenie += (s, e) => edytujZlecenieStalePrzychodow(e.Encja);
            }
            else if (kontrolka is ZakladkaOgraniczeniaWydatkow zo)
            {
                // The dialog only confirms; on OK the tab itself removes the year's limits,
                // receiving the same sender and arguments.
                zo.OnUsunOgraniczeniaWRoku += (s, e) =>
                {
                    using (var okno = new FormUsunOgraniczeniaWRoku(e.DanePowiazaneZOgraniczeniem, e.OgraniczeniaWRoku, e.Rok))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            zo.UsunOgraniczenieWRoku(s, e);
                    }
                };
                zo.OnUsunOgraniczenieDlaKategorii += (s, e) =>
                {
                    using (var okno = new FormUsunOgraniczenieDlaKategorii(e.DanePowiazaneZOgraniczeniem, e.KategoriaWydatkow, e.Rok))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            zo.UsunOgraniczenieDlaKategorii(s, e);
                    }
                };
                // The dialog supplies the target year, and OgraniczeniaWydatkow, which must be set
                // here, copies the year's limits to it.
                zo.OnPrzepiszOgraniczeniaNaInnyRok += (s, e) =>
                {
                    using (var okno = new FormPrzepiszOgraniczeniaNaInnyRok(e.OgraniczeniaWRoku, e.Rok))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            OgraniczeniaWydatkow.PrzepiszOgraniczeniaNaInnyRok(e.OgraniczeniaWRoku, okno.RokDocelowy);
                    }
                };
                // The period settings button opens the same add-period dialog as the Planowanie
                // menu item.
                zo.OnBtnZmienUstawieniaOkresow_Click += (s, e) => dodajOkresRozliczeniowy();
                // Kategoria stojąca za grupą zbiera wydatki wszystkich podkategorii grupy, podkategoria tylko swoje.
                zo.OnOdswiezWydatkiDlaKategoriiNaOkres += (s, e) =>
                {
                    // With no category the analysis control is left as it is.
                    if (e.KategoriaWydatkow == null)
                        return;
                    var wydatki = e.KategoriaWydatkow.IdTakiejSamejGrupy.HasValue
                        ? prezenter.PobierzWydatkiDlaKategorii(e.KategoriaWydatkow.IdTakiejSamejGrupy.Value)
                        : prezenter.PobierzWydatkiDlaPodkategorii(e.KategoriaWydatkow.IdKategoriaWydatkow);
                    // The fetched expenses are wrapped together with this form in
                    // KolekcjeDoAnalizy, so the analysis sees only that category's expenses.
                    e.AanalizaDanych.UstawKolekcjeDanych(new KolekcjeDoAnalizy(this, wydatki), this);
                    e.AanalizaDanych.WidokTylkoTabelaBezKontrolek();
                    e.AanalizaDanych.PrzekazDoAnalizy(Analizator.WydatkiDlaPodKategoriiNaOkres(), TypAnalizy.Wydatek, RodzajDanychDoAnalizy.Wszystkie);
                };
            }
            else if (kontrolka is ZakladkaSzacowaniePrzychodow zs)
            {
                zs.OnUsunSzacowanePrzychodyWRoku += (s, e) =>
                {
                    using (var okno = new FormUsunSzacowanePrzychodyWRoku(e.DanePowiazaneZSzacowanymPrzychodem, e.SzacowanePrzychodyWRoku, e.Rok))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            zs.UsunKwotySzacowanychPrzychodowWRoku(s, e);
                    }
                };
                // Copying estimated incomes follows the limits case: the dialog gives the target
                // year and SzacowanePrzychody, which must be set, does the copy.
                zs.OnPrzepiszKwotySzacowanychPrzychodowNaInnyRok += (s, e) =>
                {
                    using (var okno = new FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok(e.SzacowanePrzychodyWRoku, e.Rok))
                    {
                        if (okno.ShowDialog(this) == DialogResult.OK)
                            SzacowanePrzychody.PrzepiszKwotySzacowanychPrzychodowNaInnyRok(e.SzacowanePrzychodyWRoku, okno.RokDocelowy);
                    }
                };
                zs.OnBtnZmienUstawieniaOkresow_Click += (s, e) => dodajOkresRozliczeniowy();
                zs.OnOdswiezPrzychodyNaOkres += (s, e) =>
                {
                    // Unlike the expense case, the form itself is passed as the data collections,
                    // with no category filtering.
                    e.AanalizaDanych.UstawKolekcjeDanych(this, this);
                    e.AanalizaDanych.WidokTylkoTabelaBezKontrolek();
                    e.AanalizaDanych.PrzekazDoAnalizy(Analizator.PrzychodyNaOkres(), TypAnalizy.Przychod, RodzajDanychDoAnalizy.Wszystkie);
                };
            }
            else if (kontrolka is ZakladkaMenedzerParagonow zp)
            {
                zp.EdytujParagon += (s, e) => edytujParagon(e.Encja);
                // The receipts context menu offers only edit and delete, taken from the Wydatki
                // menu.
                zp.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wydatki", "Edytuj paragon", "Usuń paragon");
            }
            else if (kontrolka is ZakladkaMiejscaWydatkow zmw)
            {
                zmw.EdytujMiejsceWydatku += (s, e) => edytujMiejsceWydatku(e.Encja);
                zmw.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Wydatki", "Edytuj miejsce wydatku", "Usuń miejsce wydatku");
            }
            else if (kontrolka is ZakladkaMiejscaPrzychodow zmp)
            {
                zmp.EdytujMiejscePrzychodu += (s, e) => edytujMiejscePrzychodu(e.Encja);
                zmp.GridView_OnPopupMenuShowing += (s, e) => dodajMenuKontekstowe(e, "Przychody", "Edytuj miejsce przychodu", "Usuń miejsce przychodu");
            }
            else if (kontrolka is ZakladkaKategorieWydatkow zkw)
            {
                // Drzewo kategorii pokazuje od razu zmiany list kategorii i grup (dodanie, usunięcie).
                prezenter.PropertyChanged += (s, e) => { if (!zkw.IsDisposed && (e.PropertyName == "KategorieWydatkow" || e.PropertyName == "GrupyKategoriiWydatkow")) zkw.OdswiezDrzewoKategorii(e as MyPropertyChangedEventArgs); };
                // Zmieniona na zakładce kategoria albo grupa (nazwa, ikona, kolor) trafia od razu do wydatków, planów i zleceń z nią.
                prezenter.PropertyChanged += (s, e) => { if ((e.PropertyName == "KategorieWydatkow" || e.PropertyName == "GrupyKategoriiWydatkow") && e is MyPropertyChangedEventArgs m && m.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) prezenter.OdswiezDanePowiazaneZKategoriaWydatkow(m.ZmienionyObiekt as DralaVel.BazaDanych._KlasaBazowa.Encja); };
            }
            else if (kontrolka is ZakladkaKategoriePrzychodow zkp)
            {
                // Same two handlers for income categories: redraw the tree while the tab lives,
                // and push an edited category or group to related data.
                prezenter.PropertyChanged += (s, e) => { if (!zkp.IsDisposed && (e.PropertyName == "KategoriePrzychodow" || e.PropertyName == "GrupyKategoriiPrzychodow")) zkp.OdswiezDrzewoKategorii(e as MyPropertyChangedEventArgs); };
                // Only ItemChanged counts; additions and removals just redraw the tree.
                // ZmienionyObiekt is cast with as, so an object that is not an Encja reaches the
                // presenter as null.
                prezenter.PropertyChanged += (s, e) => { if ((e.PropertyName == "KategoriePrzychodow" || e.PropertyName == "GrupyKategoriiPrzychodow") && e is MyPropertyChangedEventArgs m && m.ListChangedType == System.ComponentModel.ListChangedType.ItemChanged) prezenter.OdswiezDanePowiazaneZKategoriaPrzychodow(m.ZmienionyObiekt as DralaVel.BazaDanych._KlasaBazowa.Encja); };
            }
        }

        #region Wydatki

        /// <summary>
        /// New expenses from this command are always added as TypWydatku.Normalny.
        /// </summary>
        private void dodajWydatek()
        {
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajWydatek(okno, TypWydatku.Normalny);
            }
        }

        private void edytujWydatek(vWydatek wydatek)
        {
            // Rows that are not real expenses, such as planned payments or standing orders in the
            // grid, are ignored.
            if (wydatek == null || !vWydatek.JestWydatkiem(wydatek))
                return;

            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, _bazaDanych, this, wydatek))
            {
                // The confirmation runs only after OK, because && short-circuits; declining it
                // discards the edit without saving.
                if (okno.ShowDialog(this) == DialogResult.OK && potwierdzZmianeKwotyIOszczednosci(wydatek, okno))
                    prezenter.EdytujWydatek(wydatek, okno);
            }
        }

        /// <summary>
        /// Zmiana kwoty, oszczędności albo obu przy edycji wydatku wymaga potwierdzenia; oszczędność wybrana
        /// w oknie potwierdzenia wraca do okna wydatku.
        /// </summary>
        private bool potwierdzZmianeKwotyIOszczednosci(vWydatek wydatek, FormDodajEdytujWydatek okno)
        {
            // Example: amount 100 changed to 120 with the same savings opens the amount-only
            // confirmation; clearing the savings in the dialog does not count as a change, since
            // the new savings must be non-null.
            bool zmianaKwoty = wydatek.Kwota != okno.Kwota;
            bool zmianaOszczednosci = wydatek.IdOszczednosc != okno.IdOszczednosc && okno.Oszczednosc != null;
            // The earlier currency is looked up in Waluty by the expense's id, falling back to the
            // dialog's currency.
            var walutaPrzed = Waluty.FirstOrDefault(w => w.IdWaluta == wydatek.IdWaluta) ?? okno.Waluta;
            var oszczednoscPrzed = Oszczednosci.FirstOrDefault(o => o.IdOszczednosc == wydatek.IdOszczednosc);
            // An expense that had no savings, or whose currency cannot be resolved, needs no
            // confirmation.
            if (oszczednoscPrzed == null || walutaPrzed == null)
                return true;

            if (zmianaKwoty && zmianaOszczednosci)
            {
                using (var potwierdzenie = new FormPotwierdzZmianeKwotyIOszczednosciPlatnosci(wydatek.Kwota, okno.Kwota, walutaPrzed, okno.Waluta,
                    okno.DostepneOszczednosci, oszczednoscPrzed, okno.Oszczednosc))
                {
                    if (potwierdzenie.ShowDialog(this) != DialogResult.OK)
                        return false;
                    // The savings picked in the confirmation replaces the one in the expense
                    // dialog, which the presenter reads afterwards.
                    okno.Oszczednosc = potwierdzenie.OszczednoscPoZmianie;
                }
            }
            else if (zmianaOszczednosci)
            {
                using (var potwierdzenie = new FormPotwierdzZmianeOszczednosciPlatnosci(okno.DostepneOszczednosci, oszczednoscPrzed, okno.Oszczednosc,
                    walutaPrzed, okno.Waluta, okno.Kwota))
                {
                    if (potwierdzenie.ShowDialog(this) != DialogResult.OK)
                        return false;
                    okno.Oszczednosc = potwierdzenie.OszczednoscPoZmianie;
                }
            }
            else if (zmianaKwoty && okno.Oszczednosc != null)
            {
                // An amount change alone asks only when the expense still draws from savings, and
                // nothing is written back.
                using (var potwierdzenie = new FormPotwierdzZmianeKwotyPlatnosci(wydatek.Kwota, okno.Kwota, walutaPrzed, okno.Waluta, okno.Oszczednosc))
                {
                    if (potwierdzenie.ShowDialog(this) != DialogResult.OK)
                        return false;
                }
            }
            // Reached with no change that needs asking, or after every confirmation shown returned
            // OK.
            return true;
        }

        private void dodajWydatekZWielomaKategoriami()
        {
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajWydatekZWielomaKategoriami(okno);
            }
        }

        private void podzielWydatek(vWydatek wydatek)
        {
            if (wydatek == null || !vWydatek.JestWydatkiem(wydatek))
                return;

            // Splitting reuses the multi-category dialog in DzielenieWydatku mode; the presenter
            // gets the original expense id along with the dialog.
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.DzielenieWydatku, _bazaDanych, this, wydatek))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.PodzielWydatek(okno, wydatek.IdWydatek);
            }
        }

        /// <summary>
        /// Wydatek jednej płatności rozdzielonej na kategorie: edytowane są razem wszystkie wydatki jego grupy.
        /// </summary>
        private void edytujWydatkiGrupy(vWydatek wydatek)
        {
            // Members are taken from the full vWydatki list, not the displayed rows, so parts of
            // the group hidden by a filter are edited too; vWydatki must be set.
            var wydatkiGrupy = vWydatki.Where(w => w.IdGrupaWydatkow == wydatek.IdGrupaWydatkow).ToList();
            using (var okno = new FormDodajWydatekZWielomaKategoriami(TrybPracyOkna.EdycjaGrupy, _bazaDanych, this, wydatkiGrupy))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujWydatki(okno);
            }
        }

        /// <summary>
        /// Jedna kategoria dla wydatków wybranych na zakładce (gdy żaden nie jest wybrany, dla wydatku, na którym stoi kursor).
        /// </summary>
        private void zmienKategorieWydatkow()
        {
            // The selection comes first, and the focused expense is the fallback, so the command
            // also works on a single focused row.
            var wydatki = ZwrocWydatkiWybrane();
            if (wydatki.Count == 0 && WybranyWydatek != null)
                wydatki.Add(WybranyWydatek);
            if (wydatki.Count == 0)
                return;

            using (var okno = new FormZmienKategorieWydatkow(_bazaDanych, wydatki, _zalogowanyUzytkownik, KategorieWydatkow, GrupyKategoriiWydatkow))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.ZmienKategorieWydatkow(okno);
            }
        }

        private void ustawSaldoWydatku(vWydatek wydatek)
        {
            // Only real expenses; the dialog gets the expense and this form, and the presenter
            // applies it with UstawSaldoWydatkom.
            if (wydatek == null || !vWydatek.JestWydatkiem(wydatek))
                return;

            using (var okno = new FormUstawSaldoWydatku(wydatek, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UstawSaldoWydatkom(okno);
            }
        }

        private void ustawSaldoPrzychodu(vPrzychod przychod)
        {
            // Same guard for incomes, using vPrzychod.JestPrzychodem.
            if (przychod == null || !vPrzychod.JestPrzychodem(przychod))
                return;

            using (var okno = new FormUstawSaldoPrzychodu(przychod, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UstawSaldoPrzychodom(okno);
            }
        }

        private void usunWydatki()
        {
            var wybrane = ZwrocWydatkiWybrane();
            if (wybrane.Count == 0 && WybranyWydatek != null)
                wybrane.Add(WybranyWydatek);
            // The filter runs after the fallback, so a focused planned payment alone opens no
            // dialog. Example: three selected rows, one a planned payment, leave two expenses and
            // open the multi-delete dialog.
            wybrane.RemoveAll(w => !vWydatek.JestWydatkiem(w));
            if (wybrane.Count == 0)
                return;

            // One expense gets its own dialog with its related data; two or more get the bulk
            // dialog.
            if (wybrane.Count == 1)
            {
                using (var okno = new FormUsunWydatek(prezenter.ZwrocDanePowiazaneZWydatkiem(wybrane[0]), wybrane[0]))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunWydatek(okno);
                }
            }
            else
            {
                using (var okno = new FormUsunWieleWydatkow(_bazaDanych, prezenter.ZwrocDanePowiazaneZWydatkami(wybrane), wybrane))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunWieleWydatkow(okno);
                }
            }
        }

        #endregion

        #region Zlecenia stałe

        private void dodajZlecenieStaleWydatkow(vWydatek naPodstawieWydatku)
        {
            // A template expense selects the constructor that pre-fills the order from it; null
            // gives an empty dialog.
            using (var okno = naPodstawieWydatku == null
                ? new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, _bazaDanych, this)
                : new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, _bazaDanych, this, naPodstawieWydatku))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajZlecenieStaleWydatkow(okno);
            }
        }

        private void edytujZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenie)
        {
            // With no order focused on the standing-order tab, nothing opens.
            if (zlecenie == null)
                return;
            using (var okno = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Edycja, _bazaDanych, this, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujZlecenieStaleWydatkow(zlecenie, okno);
            }
        }

        private void usunZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenie)
        {
            if (zlecenie == null)
                return;
            using (var okno = new FormUsunZlecenieStaleWydatkow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymWydatkow(zlecenie), zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunZlecenieStaleWydatkow(okno);
            }
        }

        private void usunZlecenieStalePrzychodow(vZlecenieStalePrzychod zlecenie)
        {
            if (zlecenie == null)
                return;
            using (var okno = new FormUsunZlecenieStalePrzychodow(prezenter.ZwrocDanePowiazaneZeZleceniemStalymPrzychodow(zlecenie), zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunZlecenieStalePrzychodow(okno);
            }
        }

        private void dodajZlecenieStalePrzychodow(vPrzychod naPodstawiePrzychodu)
        {
            using (var okno = naPodstawiePrzychodu == null
                ? new FormDodajEdytujZlecenieStalePrzychodow(TrybPracyOkna.Dodawanie, _bazaDanych, this)
                : new FormDodajEdytujZlecenieStalePrzychodow(TrybPracyOkna.Dodawanie, _bazaDanych, this, naPodstawiePrzychodu))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajZlecenieStalePrzychodow(okno);
            }
        }

        private void edytujZlecenieStalePrzychodow(vZlecenieStalePrzychod zlecenie)
        {
            if (zlecenie == null)
                return;
            using (var okno = new FormDodajEdytujZlecenieStalePrzychodow(TrybPracyOkna.Edycja, _bazaDanych, this, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujZlecenieStalePrzychodow(zlecenie, okno);
            }
        }

        /// <summary>
        /// Wydatek, który robi zlecenie stałe: okno wydatku wypełnione ze zlecenia; prezenter zapisuje go w historii zleceń.
        /// </summary>
        private void wykonajZlecenieStaleWydatkow(vZlecenieStaleWydatek zlecenie)
        {
            if (zlecenie == null)
                return;
            // The expense dialog opens in WykonajZlecenieStale mode, pre-filled from the order;
            // the presenter receives the dialog, the order and null as the third argument.
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.WykonajZlecenieStale, _bazaDanych, this, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.WykonajZlecenieStaleWydatkow(okno, zlecenie, null);
            }
        }

        private void wykonajZlecenieStalePrzychodow(vZlecenieStalePrzychod zlecenie)
        {
            if (zlecenie == null)
                return;
            // Income orders run the same way through the income dialog, with no third argument.
            using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.WykonajZlecenieStale, _bazaDanych, this, zlecenie))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.WykonajZlecenieStalePrzychod(okno, zlecenie);
            }
        }

        private void usunHistorieZlecenStalych(vHistoriaZlecenStalych historia)
        {
            if (historia == null)
                return;
            using (var okno = new FormUsunHistorieZlecenStalych(prezenter.ZwrocDanePowiazaneZHistoriaZlecenStalych(historia), historia))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunWpisZHistoriiZlecenStalych(okno);
            }
        }

        #endregion

        #region Planowane płatności

        private void dodajPlanowanyWydatek()
        {
            using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajPlanowanyWydatek(okno);
            }
        }

        private void dodajPlanowanyPrzychod()
        {
            using (var okno = new FormDodajEdytujPlanowanyPrzychod(TrybPracyOkna.Dodawanie, _bazaDanych, this))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajPlanowanyPrzychod(okno);
            }
        }

        private void edytujPlanowanaPlatnosc(BazowavPlanowanaPlatnosc platnosc)
        {
            // Dispatches on the concrete type; null or any other payment opens nothing.
            if (platnosc is vPlanowanyWydatek planowanyWydatek)
            {
                using (var okno = new FormDodajEdytujPlanowanyWydatek(TrybPracyOkna.Edycja, _bazaDanych, this, planowanyWydatek))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.EdytujPlanowanyWydatek(planowanyWydatek, okno);
                }
            }
            else if (platnosc is vPlanowanyPrzychod planowanyPrzychod)
            {
                using (var okno = new FormDodajEdytujPlanowanyPrzychod(TrybPracyOkna.Edycja, _bazaDanych, this, planowanyPrzychod))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.EdytujPlanowanyPrzychod(planowanyPrzychod, okno);
                }
            }
        }

        /// <summary>
        /// Jedna wybrana płatność (albo podana, z wiersza nadchodzących płatności): okno planowanego wydatku albo
        /// przychodu; kilka: okno planowanych płatności.
        /// </summary>
        private void usunPlanowanePlatnosci(BazowavPlanowanaPlatnosc platnosc = null)
        {
            // An explicit payment wins over the grid; otherwise the grid selection is used, with
            // null from wybraneWiersze turned into an empty list, and the focused row is the last
            // fallback.
            var wybrane = platnosc != null ? new List<BazowavPlanowanaPlatnosc> { platnosc } : wybraneWiersze<BazowavPlanowanaPlatnosc>(gridPlanowanePlatnosci) ?? new List<BazowavPlanowanaPlatnosc>();
            if (wybrane.Count == 0 && WybranaPlanowanaPlatnosc != null)
                wybrane.Add(WybranaPlanowanaPlatnosc);
            if (wybrane.Count == 0)
                return;

            // A single payment of neither subtype falls through to the bulk dialog.
            if (wybrane.Count == 1 && wybrane[0] is vPlanowanyWydatek planowanyWydatek)
            {
                using (var okno = new FormUsunPlanowanyWydatek(planowanyWydatek, prezenter.ZwrocDanePowiazaneZPlanowanymWydatkiem(planowanyWydatek)))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunPlanowanyWydatek(okno);
                }
            }
            else if (wybrane.Count == 1 && wybrane[0] is vPlanowanyPrzychod planowanyPrzychod)
            {
                using (var okno = new FormUsunPlanowanyPrzychod(planowanyPrzychod, prezenter.ZwrocDanePowiazaneZPlanowanymPrzychodem(planowanyPrzychod)))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunPlanowanyPrzychod(okno);
                }
            }
            else
            {
                using (var okno = new FormUsunPlanowanePlatnosci(wybrane, prezenter.ZwrocDanePowiazaneZPlanowanymiPlatnosciami(wybrane)))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.UsunPlanowanePlatnosci(okno);
                }
            }
        }

        /// <summary>
        /// Wykonanie planowanej płatności: okno wydatku albo przychodu wypełnione z planu.
        /// </summary>
        private void wykonajPlanowanaPlatnosc(BazowavPlanowanaPlatnosc platnosc)
        {
            if (platnosc is vPlanowanyWydatek planowanyWydatek)
            {
                // Opened in Dodawanie mode, pre-filled from the plan; the presenter receives the
                // plan as well, to settle it.
                using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Dodawanie, _bazaDanych, this, planowanyWydatek))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.WykonajPlanowanyWydatek(okno, planowanyWydatek);
                }
            }
            else if (platnosc is vPlanowanyPrzychod planowanyPrzychod)
            {
                // The income dialog needs an attachment manager; the inner using block closes
                // first, so the dialog is disposed before the manager.
                using (var zarzadzanieZalacznikami = new ZarzadzanieZalacznikami(this))
                using (var okno = new FormDodajEdytujPrzychod(TrybPracyOkna.Dodawanie, _bazaDanych, this, zarzadzanieZalacznikami, planowanyPrzychod))
                {
                    if (okno.ShowDialog(this) == DialogResult.OK)
                        prezenter.WykonajPlanowanyPrzychod(okno, planowanyPrzychod);
                }
            }
        }

        private void klonujPlanowanaPlatnosc(BazowavPlanowanaPlatnosc platnosc)
        {
            if (platnosc == null)
                return;
            using (var okno = new FormKlonujPlanowanaPlatnosc(platnosc))
            {
                // The clone dialog goes to the add methods together with its Wykonany flag, and
                // the subtype of the source payment decides which add method runs.
                if (okno.ShowDialog(this) != DialogResult.OK)
                    return;
                if (platnosc is vPlanowanyWydatek)
                    prezenter.DodajPlanowanyWydatek(okno, okno.Wykonany);
                else if (platnosc is vPlanowanyPrzychod)
                    prezenter.DodajPlanowanyPrzychod(okno, okno.Wykonany);
            }
        }

        /// <summary>
        /// Okno okresu sam dopisuje nowy okres do okresów grupy osób; prezenter okna głównego zapisuje grupę i odświeża okresy.
        /// </summary>
        private void dodajOkresRozliczeniowy()
        {
            using (var okno = new FormDodajEdytujOkresy(_bazaDanych, _zalogowanyUzytkownik, prezenter.ManagerOkresow, null))
                okno.ShowDialog(this);
        }

        /// <summary>
        /// Zmieniony okres traci swoje ograniczenia wydatków i szacowane przychody: gdy są, okno danych okresu pyta
        /// najpierw o zgodę, a po zmianie okresu są usuwane.
        /// </summary>
        private void edytujOkresRozliczeniowy(AbstractOkres okres)
        {
            // Periods are parsed from the group's stored string and matched to the given period by
            // IdUstawienieOkresu; the index tells the dialog which entry to edit, and a period not
            // found ends the command.
            var okresy = MenadzerOkresow.StringOkresowNaKolekcje(_zalogowanyUzytkownik.GrupaOsob.OkresyRozliczeniowe);
            int indeks = okresy.FindIndex(o => MenadzerOkresow.OkresNaAbstractOkres(o).IdUstawienieOkresu == okres?.IdUstawienieOkresu);
            if (indeks < 0)
                return;
            using (var dane = new FormUsunDaneZwiazaneZOkresem(prezenter.ZwrocDanePowiazaneZOkresemRozliczeniowym(okres), okres))
            using (var okno = new FormDodajEdytujOkresy(_bazaDanych, _zalogowanyUzytkownik, prezenter.ManagerOkresow, indeks, okres))
            {
                // The related-data dialog is shown only when limits or estimated incomes exist;
                // cancelling it stops before the period editor opens.
                if (dane.SaDanePowiazaneZOkresem && dane.ShowDialog(this) != DialogResult.OK)
                    return;
                // Related data is removed only after both dialogs returned OK;
                // OgraniczeniaWydatkow and SzacowanePrzychody must be set at that point.
                if (okno.ShowDialog(this) == DialogResult.OK && dane.SaDanePowiazaneZOkresem)
                {
                    OgraniczeniaWydatkow.UsunOgraniczenia(dane.OgraniczeniaPowiazaneZOkresem);
                    SzacowanePrzychody.UsunSzacowanePrzychody(dane.SzacowanePrzychodyPowiazaneZOkresem);
                }
            }
        }

        private void usunOkresRozliczeniowy(AbstractOkres okres)
        {
            if (okres == null)
                return;
            // Grupa osób bez okresu rozliczeniowego nie da się już otworzyć: jedynego okresu się nie usuwa.
            if (Okresy == null || Okresy.Count < 2)
            {
                // A null Okresy list counts as having no periods, so deletion is refused in that
                // case too.
                XtraMessageBox.Show(this, t("Nie można usunąć jedynego okresu rozliczeniowego"), t("Uwaga"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (var okno = new FormUsunOkresRozliczeniowy(prezenter.ZwrocDanePowiazaneZOkresemRozliczeniowym(okres), okres))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunOkresRozliczeniowy(okno);
            }
        }

        #endregion

        #region Paragony

        private void dodajParagon()
        {
            // Receipt dialogs take the logged-in user instead of this form.
            using (var okno = new FormDodajEdytujParagon(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajParagon(okno);
            }
        }

        private void edytujParagon(vParagon paragon)
        {
            if (paragon == null)
                return;
            using (var okno = new FormDodajEdytujParagon(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, paragon))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujParagon(paragon, okno);
            }
        }

        /// <summary>
        /// Nowy paragon wypełniony z wydatku; zapisany paragon zostaje powiązany z wydatkiem.
        /// </summary>
        private void dodajParagonDoWydatku(vWydatek wydatek)
        {
            if (wydatek == null || !vWydatek.JestWydatkiem(wydatek))
                return;
            // This constructor has no mode argument and pre-fills the receipt from the expense.
            using (var okno = new FormDodajEdytujParagon(_bazaDanych, _zalogowanyUzytkownik, wydatek))
            {
                // DodajParagon runs first and its result is linked to the expense; when the dialog
                // is cancelled neither step happens.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.PowiazWydatekZParagonem(wydatek, prezenter.DodajParagon(okno));
            }
        }

        private void usunParagon(vParagon paragon)
        {
            if (paragon == null)
                return;
            using (var okno = new FormUsunParagon(prezenter.ZwrocDanePowiazaneZParagonem(paragon), paragon))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunParagon(okno);
            }
        }

        #endregion

        #region Miejsca

        private void dodajMiejsceWydatku()
        {
            using (var okno = new FormDodajEdytujMiejsceWydatku(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                // New places are assigned to the logged-in user's person group.
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajMiejsceWydatku(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        private void edytujMiejsceWydatku(MiejsceWydatku miejsce)
        {
            if (miejsce == null)
                return;
            using (var okno = new FormDodajEdytujMiejsceWydatku(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, miejsce))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujMiejsceWydatku(miejsce, okno);
            }
        }

        private void usunMiejsceWydatku(MiejsceWydatku miejsce)
        {
            if (miejsce == null)
                return;
            // Besides the related data, the delete dialog receives the whole MiejscaWydatkow list.
            using (var okno = new FormUsunMiejsceWydatku(prezenter.ZwrocDanePowiazaneZMiejscemWydatku(miejsce), MiejscaWydatkow, miejsce))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunMiejsceWydatkow(okno);
            }
        }

        private void dodajMiejscePrzychodu()
        {
            using (var okno = new FormDodajEdytujMiejscePrzychodu(TrybPracyOkna.Dodawanie, _bazaDanych, _zalogowanyUzytkownik))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.DodajMiejscePrzychodu(okno, _zalogowanyUzytkownik.IdGrupaOsob);
            }
        }

        private void edytujMiejscePrzychodu(MiejscePrzychodu miejsce)
        {
            if (miejsce == null)
                return;
            using (var okno = new FormDodajEdytujMiejscePrzychodu(TrybPracyOkna.Edycja, _bazaDanych, _zalogowanyUzytkownik, miejsce))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.EdytujMiejscePrzychodu(miejsce, okno);
            }
        }

        private void usunMiejscePrzychodu(MiejscePrzychodu miejsce)
        {
            if (miejsce == null)
                return;
            // Income places follow the expense-place pattern, with MiejscaPrzychodow passed to the
            // dialog.
            using (var okno = new FormUsunMiejscePrzychodu(prezenter.ZwrocDanePowiazaneZMiejscemPrzychodu(miejsce), MiejscaPrzychodow, miejsce))
            {
                if (okno.ShowDialog(this) == DialogResult.OK)
                    prezenter.UsunMiejscePrzychodow(okno);
            }
        }

        #endregion
    }
}
