/*
 * Covers the main window's row context menus, editing a standing order from the schedule,
 * reopening closed tabs, and the upcoming-payments calendar in Polish culture. menuWiersza fakes a
 * right click on a matching grid row through the protected OnCellMouseClick. It then finds the
 * shown ContextMenuStrip in ToolStripManager's private list of weak references. dodajZlecenie
 * inserts an active expense standing order of 50. The tests check that menu commands act on the
 * clicked row, and that dialog edits reach the file and the schedule. They also check that a
 * chosen calendar day lists only its own payments.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.Przychody;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Kontrolki.Wierzytelnosci;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.DAL.Encje.KlasyBazowe;
using DralaVel.FinanseDomowe2.Wyliczenia.Scheduler;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Okno główne: menu wiersza zakładek z poleceniami menu okna, Edytuj zlecenia stałego z terminarza,
    /// zakładka zamknięta przyciskiem × pokazana na nowo z menu okna.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>Prawy klik (jak myszą) w wiersz z tekstem (null: pierwszy) tabeli strony; menu, które otworzył.</summary>
        private static ContextMenuStrip menuWiersza(FormGlowny okno, string strona, string tekst, string polecenie)
        {
            pokazStrone(okno, strona);
            // Only DataGridViews inside the selected tab page are searched, so tables on other
            // tabs are ignored.
            var tabele = wszystkie(pole<XtraTabControl>(okno, "xtraTabControl").SelectedTabPage).OfType<DataGridView>();
            // A row matches when any cell's formatted value equals the text exactly. A null text
            // matches every row, so the first row of the first table is clicked.
            Func<DataGridViewRow, bool> zTekstem = r => tekst == null || r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.FormattedValue, tekst));
            var tabela = tabele.First(t => t.Rows.Cast<DataGridViewRow>().Any(zTekstem));
            // OnCellMouseClick is protected, so reflection raises it with column 0, the matching
            // row's index, the point 5,5 and the right button.
            typeof(DataGridView).GetMethod("OnCellMouseClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tabela, new object[] { new DataGridViewCellMouseEventArgs(0,
                tabela.Rows.Cast<DataGridViewRow>().First(zTekstem).Index, 5, 5, new MouseEventArgs(MouseButtons.Right, 1, 0, 0, 0)) });
            // Collected references have a null Target, which OfType drops. Among the live ones,
            // the last visible context menu holding the given command is taken, since earlier
            // menus may still exist.
            return ((List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null))
                .Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible && m.Items.Cast<ToolStripItem>().Any(i => i.Text == polecenie)); // menu otwarte ostatnie
        }

        private ZlecenieStaleWydatek dodajZlecenie(string nazwa, Oszczednosc portfel, KategoriaWydatkow kategoria)
        {
            // Every order made here is for 50, so a later edit to 80 shows which order was
            // changed.
            var zlecenie = new ZlecenieStaleWydatek { Nazwa = nazwa, Kwota = 50m, IdKategoriaWydatkow = kategoria.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Aktywne = true, Czestotliwosc = Czestotliwosc.OkreslonyDzienOkresuRozliczeniowego, DzienOkresuRozliczeniowego = 5, DataRozpoczecia = DateTime.Today.AddDays(2),
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.InsertZlecenieStale(zlecenie);
            return zlecenie;
        }

        [Fact]
        public void MenuWierszaZakladekMaPoleceniaMenuOknaDlaKliknietegoWiersza()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            dodajZlecenie("Abonament", portfel, oplaty);
            dodajZlecenie("Internet", portfel, oplaty);
            // Two extra people are added to the group, so one can be deleted through its row menu
            // and the rest checked in the file.
            foreach (var imie in new[] { "Jan", "Ewa" })
                Baza.InsertOsobaDoGrupyOsob(new Osoba { Imie = imie, Nazwisko = "Lis", NazwaWyswietlana = imie, Haslo = "-", DataDodania = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz }, Grupa.IdGrupaOsob);
            Baza.InsertMiejsceWydatku(new MiejsceWydatku { Nazwa = "Lidl", IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertMiejscePrzychodu(new MiejscePrzychodu { Nazwa = "Firma", IdGrupaOsob = Grupa.IdGrupaOsob, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            Baza.InsertParagon(new Paragon { Nazwa = "Pralka", IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // An import history row must exist because the Historia importów case clicks the first
            // row of its table.
            Baza.InsertHistoriaImportow(new HistoriaImportow { IdOsoba = Uzytkownik.IdOsoba, DataDodania = Teraz, ZrodloImportowanychDanych = (DralaVel.FinanseDomowe2.BLL.ImportDanych.ZrodloImportowanychDanych)100,
                DataRozpoczeciaImportu = Teraz, DataZakonczeniaImportu = Teraz, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // wiersz planowanej płatności w wydatkach ma tylko polecenia, które na nim działają
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                Kwota = 30m, DataDodania = DateTime.Today, Komentarz = "Obiad", AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // A planned payment due today appears as a row on the Wydatki tab whose menu holds
            // only its edit command, unlike the ordinary expense row.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba,
                Nazwa = "Kino", Kwota = 40m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today, RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                // Each tuple gives the tab, the row text to click (null for the first row) and the
                // expected commands joined with |. The first command also picks which open menu is
                // taken.
                foreach (var (strona, tekst, polecenia) in new[] {
                    ("Wydatki", "Kino", "Edytuj planowaną płatność"),
                    ("Wydatki", "Obiad", "Edytuj wydatek|Zmień kategorię wydatków|Dodaj paragon do wydatku|Usuń wydatki|Konwertuj wydatek na zlecenie stałe"),
                    ("Miejsca wydatków", "Lidl", "Edytuj miejsce wydatku|Usuń miejsce wydatku"),
                    ("Miejsca przychodów", "Firma", "Edytuj miejsce przychodu|Usuń miejsce przychodu"),
                    ("Nadchodzące wydatki", "Abonament", "Edytuj zlecenie stałe wydatków|Wykonaj zlecenie stałe wydatków|Pomiń zlecenie stałe wydatków|Usuń zlecenie stałe wydatków"),
                    ("Menedżer paragonów", "Pralka", "Edytuj paragon|Usuń paragon"),
                    ("Historia importów", null, "Usuń zaimportowane dane"),
                    ("Osoby", "Ewa", "Edytuj osobę|Notatki osoby|Usuń osobę") })
                {
                    var menu = menuWiersza(okno, strona, tekst, polecenia.Split('|')[0]);
                    // Comparing the whole joined string checks both the set of items and their
                    // order.
                    Assert.Equal(polecenia, string.Join("|", menu.Items.Cast<ToolStripItem>().Select(i => i.Text)));
                    // Closing the menu keeps it from being picked again by a later search.
                    menu.Close();
                }

                // polecenia działają na klikniętym wierszu (przed kliknięciem wybrany jest inny)
                zOknem<FormUsunOsobe>(() => menuWiersza(okno, "Osoby", "Jan", "Usuń osobę").Items.Cast<ToolStripItem>().Single(i => i.Text == "Usuń osobę").PerformClick(),
                    dialog => pole<SimpleButton>(dialog, "btn_OK").PerformClick());
                // After the delete is confirmed, the file's people sorted by first name must no
                // longer include the clicked one.
                Assert.Equal(new[] { "Anna", "Ewa" }, ZPliku(b => b.PobierzOsoby()).Select(o => o.Imie).OrderBy(i => i));
                // By the earlier check, Items[0] is the edit command. The edit must reach the
                // clicked Internet order, not another row.
                zOknem<FormDodajEdytujZlecenieStaleWydatkow>(() => menuWiersza(okno, "Nadchodzące wydatki", "Internet", "Edytuj zlecenie stałe wydatków").Items[0].PerformClick(), dialog =>
                {
                    dialog.Kwota = 80m;
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                // Sorted by name, Abonament keeps 50 and Internet becomes 80.
                Assert.Equal(new[] { 50m, 80m }, okno.ZleceniaStaleWydatkow.OrderBy(z => z.Nazwa).Select(z => z.Kwota));
            }
        }

        [Fact]
        public void WpisZleceniaStalegoWTerminarzuOtwieraOknoZleceniaAKwotaJestWPlikuIWTerminarzu()
        {
            var zlecenie = dodajZlecenie("Abonament", dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc), dodajKategorie("Telefon"));
            using (var okno = otworz())
            {
                pokazStrone(okno, "Terminarz");
                var kalendarz = pole<ZakladkaTerminarz>(okno, "zakladkaTerminarz").SchedulerControl;
                // Editing the schedule entry must open the standing-order dialog, which zOknem
                // waits for by its type.
                zOknem<FormDodajEdytujZlecenieStaleWydatkow>(() => kalendarz.ShowEditAppointmentForm(kalendarz.VisibleAppointments.First(a => a.Subject.StartsWith("Abonament"))), dialog =>
                {
                    dialog.Kwota = 65m;
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                polecenie(okno, "Program", "Zapisz dane").PerformClick();

                // Saving first makes the new amount of 65 reach the file.
                Assert.Equal(65m, ZPliku(b => b.PobierzvZleceniaStaleWydatkow()).Single().Kwota);
                // The schedule text for standing-order expenses is split on ';', and every entry
                // must show the new amount.
                Assert.All(wpisTerminarza(okno, RodzajWydarzenia.ZlecenieStaleWydatku).Split(';'), w => Assert.Contains("Abonament/65", w));
            }
        }

        [Fact]
        public void ZakladkiZamknietePrzyciskiemSaPokazywaneNaNowoZMenuOkna()
        {
            dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            using (var okno = otworz())
            {
                var zakladki = pole<XtraTabControl>(okno, "xtraTabControl");
                foreach (var tytul in new[] { "Wierzytelności", "Miejsca wydatków" })
                {
                    pokazStrone(okno, tytul);
                    // The tab's close-button handler is private in the base tab control, so
                    // reflection calls it on the page's first control with a null sender.
                    typeof(BeltaNix.FinanseDomowe2.Kontrolki.BazowaKontrolkaNaZakladke).GetMethod("zamknijZakladkeSimpleButton_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(zakladki.SelectedTabPage.Controls[0], new object[] { null, EventArgs.Empty });
                    // A few DoEvents passes let queued work from the close run before the next tab
                    // is shown.
                    for (int i = 0; i < 5; i++) Application.DoEvents();
                }
                var menu = pole<MenuStrip>(okno, "menuStrip").Items.OfType<ToolStripMenuItem>().Single(m => m.Text == "Program");
                menu.ShowDropDown();
                var zamkniete = menu.DropDownItems.OfType<ToolStripMenuItem>().Single(p => p.Text == "Zamknięte zakładki");
                // Closed tabs are listed with the most recently closed first, so index 1 is
                // Wierzytelności.
                Assert.Equal(new[] { "Miejsca wydatków", "Wierzytelności" }, zamkniete.DropDownItems.Cast<ToolStripItem>().Select(p => p.Text));
                zamkniete.DropDownItems[1].PerformClick();
                menu.HideDropDown();

                // The reopened tab must be both selected and visible.
                Assert.Equal("Wierzytelności", zakladki.SelectedTabPage.Text);
                Assert.True(zakladki.SelectedTabPage.PageVisible);
                zOknem<FormDodajEdytujWierzytelnosc>(() => polecenie(okno, "Wierzytelności", "Dodaj wierzytelność").PerformClick(), dialog =>
                {
                    dialog.KomuPozyczono = "Adam";
                    dialog.KwotaPozyczona = 200m;
                    pole<SimpleButton>(dialog, "btn_OK").PerformClick();
                });
                // Adding a debt on the reopened tab must show one row in its grid, so the tab
                // still works.
                Assert.Equal(1, pole<ZakladkaWierzytelnosci>(okno, "zakladkaWierzytelnosci").GridView.RowCount);
            }
        }

        [Fact]
        public void DzienWybranyWKalendarzuNadchodzacychPlatnosciPokazujeJegoPlatnosciWPolskiejKulturze()
        {
            // dzień w przyszłym miesiącu, którego data "dd.MM.yyyy" czytana jako miesiąc.dzień wypada poza nim
            var miesiac = DateTime.Today.AddMonths(1);
            // Worked case: if next month is March, the 12th reads as 12.03, and read as month.day
            // that is the 3rd of December, outside March. December uses the 1st instead, because
            // the 12th would read back as the same day.
            var dzien = new DateTime(miesiac.Year, miesiac.Month, miesiac.Month == 12 ? 1 : 12);
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // An income group and a category inside it are saved first, so the planned income has
            // a category id.
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            var pensja = new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategoriePrzychodow(new[] { pensja });
            // Both planned payments fall on the chosen day: 500 as income and 40 as an expense.
            Baza.ZapiszPlanowanePlatnosci(new BazowaPlanowanaPlatnosc[] {
                new PlanowanyPrzychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba,
                    Nazwa = "Premia", Kwota = 500m, DataDodania = DateTime.Now, PlanowanaDataWykonania = dzien, RodzajPlatnosci = RodzajPlatnosci.Przychod, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano },
                new PlanowanyWydatek { IdKategoriaWydatkow = dodajKategorie("Kultura").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, IdOsoba = Uzytkownik.IdOsoba,
                    Nazwa = "Kino", Kwota = 40m, DataDodania = DateTime.Now, PlanowanaDataWykonania = dzien, RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            var kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL"); // jak program z językiem polskim
            try
            {
                using (var okno = otworz())
                {
                    // kliknięcie dnia w kalendarzu zakładki; tabela pokazuje płatności tego dnia
                    Func<Control, DevExpress.XtraGrid.Views.Grid.GridView, decimal[]> kwotyDnia = (kalendarz, view) =>
                    {
                        // SetDate selects the day on the tab's single MonthCalendar. DoEvents then
                        // lets the grid refresh before its rows are read.
                        wszystkie(kalendarz).OfType<MonthCalendar>().Single().SetDate(dzien);
                        Application.DoEvents();
                        // DataRowCount and GetRow walk the rows the view shows. Only payments are
                        // kept, and their amounts are compared.
                        return Enumerable.Range(0, view.DataRowCount).Select(view.GetRow).OfType<BazowaPlatnosc>().Select(p => p.Kwota).ToArray();
                    };
                    pokazStrone(okno, "Nadchodzące przychody");
                    var przychody = pole<ZakladkaNadchodzacePrzychody>(okno, "zakladkaNadchodzacePrzychody");
                    // Each tab must list exactly its own payment for that day.
                    Assert.Equal(new[] { 500m }, kwotyDnia(przychody.CalendarControl, przychody.KontrolkaZGridem.GridView));
                    pokazStrone(okno, "Nadchodzące wydatki");
                    var wydatki = pole<ZakladkaNadchodzaceWydatki>(okno, "zakladkaNadchodzaceWydatki");
                    Assert.Equal(new[] { 40m }, kwotyDnia(wydatki.CalendarControl, wydatki.KontrolkaZGridem.GridView));
                }
            }
            finally
            {
                // The culture is restored even if an assertion failed.
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }
    }
}
