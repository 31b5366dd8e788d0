/*
 * Runs three UI scenarios against a shared data file and main window. The first builds a pivot
 * layout from the field list, saves it by name, saves the data, and reopens it in a fresh main
 * window to read back the cell values. The second sets a settlement period's start date by typing
 * and then by clicking a day in the drop-down calendar, and confirms the clicked date is stored.
 * The third checks that the scheduler tab's calendar shows the scheduler's month with its days
 * drawn. Dialogs opened modally are answered by the timer-driven helper zOknem.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2;
using BeltaNix.FinanseDomowe2.Kontrolki.AnalizaDanych;
using BeltaNix.FinanseDomowe2.Kontrolki.Terminarz;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.Okresy;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraScheduler;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.Moduly;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using DralaVel.FinanseDomowe2.MVP.Presenters;
using DralaVel.FinanseDomowe2.MVP.Views;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Narzedzia
{
    /// <summary>
    /// Dowolna analiza ułożona listą pól, zapisana i otwarta z Moich analiz; data okresu rozliczeniowego wpisana i wybrana
    /// z kalendarza; kalendarz Terminarza na dacie terminarza.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class DowolnaAnalizaIKalendarzeTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// Flattens a control tree in pre-order, starting with c itself and then descending
        /// recursively into each child's Controls.
        /// </summary>
        private static IEnumerable<Control> wszystkie(Control c) => new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(wszystkie));

        /// <summary>Akcja, w czasie której okno dialogowe (pierwsze pasujące) dostaje odpowiedź użytkownika.</summary>
        private static void zOknem(Action akcja, Func<Form, bool> ktore, Action<Form> odpowiedz)
        {
            // Modal dialogs block akcja inside their own message loop. That loop still processes
            // Windows Forms timer ticks, so the timer can find and answer the dialog from the UI
            // thread every 100 ms.
            var zegar = new Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Only visible forms count, so a form that is created but not yet shown is skipped
                // until a later tick.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && ktore(f));
                if (dialog == null) return;
                // The timer is stopped before responding so the answer runs exactly once, even if
                // the dialog stays open while odpowiedz works.
                zegar.Stop();
                odpowiedz(dialog);
            };
            zegar.Start();
            // If no matching dialog ever appears, akcja just returns and the timer is still
            // disposed, so it cannot fire in a later step.
            try { akcja(); } finally { zegar.Dispose(); }
        }

        /// <summary>Ciemne punkty kalendarza: z numerami dni ponad tysiąc, bez nich (napis dziś, linia pod nazwami dni) około pięciuset.</summary>
        private static int ciemneDni(MonthCalendar kalendarz)
        {
            // The control paints itself into an offscreen bitmap of its own size, so this works
            // whether or not it is on screen.
            using (var obraz = new Bitmap(kalendarz.Width, kalendarz.Height))
            {
                kalendarz.DrawToBitmap(obraz, new Rectangle(Point.Empty, obraz.Size));
                int ciemne = 0;
                // Each pixel whose HSL lightness is under 0.3 on the 0 to 1 scale counts as dark,
                // so day-number glyphs add many points and the background adds none.
                for (int x = 0; x < obraz.Width; x++)
                    for (int y = 0; y < obraz.Height; y++)
                        if (obraz.GetPixel(x, y).GetBrightness() < 0.3f) ciemne++;
                return ciemne;
            }
        }

        /// <summary>
        /// Simulates a click by calling the non-public WndProc directly with two messages in array
        /// order. The first has wParam 1 and the second 0, and both carry the point in lParam with
        /// Y in the high 16 bits and X in the low ones. For example, point (30, 12) gives 12 ×
        /// 65536 + 30 = 786462.
        /// </summary>
        private static void kliknij(Control kontrolka, Point punkt)
        {
            foreach (int komunikat in new[] { 0x0201, 0x0202 })
                typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(kontrolka, new object[] { Message.Create(kontrolka.Handle, komunikat, (IntPtr)(komunikat == 0x0201 ? 1 : 0), (IntPtr)((punkt.Y << 16) | punkt.X)) });
        }

        /// <summary>
        /// Reloads the main window from the data file and shows a 1200×900 form. The first test
        /// calls it twice so the second window sees only what the first one saved.
        /// </summary>
        private FormGlowny otworzOkno()
        {
            OtworzOknoGlowne();
            return PokazFormGlowny(rozmiar: new Size(1200, 900));
        }

        /// <summary>
        /// Follows a menu path by item text. Before reading an item's children it opens that item's
        /// drop-down and pumps messages, because the children are only filled in on opening.
        /// </summary>
        private static ToolStripMenuItem polecenie(FormGlowny okno, params string[] droga)
        {
            var pozycje = okno.MainMenuStrip.Items;
            ToolStripMenuItem pozycja = null;
            foreach (var tekst in droga)
            {
                if (pozycja != null)
                {
                    pozycja.ShowDropDown(); // jak rozwinięcie menu: podmenu dowolnej analizy wypełnia się dopiero wtedy
                    Application.DoEvents();
                    pozycje = pozycja.DropDownItems;
                }
                // First throws when no item has the exact text, which fails the test at the
                // missing step.
                pozycja = pozycje.OfType<ToolStripMenuItem>().First(i => i.Text == tekst);
            }
            // Closes the whole chain from the top-level item so no drop-down stays open when the
            // returned item is clicked.
            okno.MainMenuStrip.Items.OfType<ToolStripMenuItem>().First(i => i.Text == droga[0]).HideDropDown();
            return pozycja;
        }

        [Fact]
        public void DowolnaAnalizaWydatkowUlozonaListaPolZapisanaIOtwartaZMoichAnaliz()
        {
            // Pieczywo 100 w poprzednim miesiącu i 50 w bieżącym, Paliwo 70 w bieżącym
            DateTime poprzedni = DateTime.Today.AddDays(1 - DateTime.Today.Day).AddMonths(-1), biezacy = DateTime.Today;
            var grupa = new GrupaKategoriaWydatkow { NazwaGrupy = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            // The categories below read grupa.IdGrupaKategoriaWydatkow, so the group must be saved
            // before them.
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { grupa });
            Baza.ZapiszKategorieWydatkow(new[] { "Pieczywo", "Paliwo" }.Select(n => new KategoriaWydatkow { NazwaKategorii = n, IdGrupaKategoriaWydatkow = grupa.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToArray());
            // poprzedni is the first day of the previous month. For a run on the 15th,
            // AddDays(-14) gives the 1st and AddMonths(-1) moves back a month. The wallet is dated
            // 20 days before that, so it already exists at every expense date.
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = poprzedni.AddDays(-20),
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
            // Three expenses over two months and two categories give a 2×2 pivot with one empty
            // cell.
            foreach (var (kategoria, kwota, data) in new[] { ("Pieczywo", 100m, poprzedni), ("Pieczywo", 50m, biezacy), ("Paliwo", 70m, biezacy) })
            {
                var widok = WidokTestowy.Utworz<IOknoDodajWydatekView>();
                // A new presenter and test view are used for each expense and disposed before the
                // next one. The main presenter adds the expense from the filled view.
                using (new OknoDodajWydatekPrezenter(widok, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny, (vWydatek)null))
                {
                    widok.KategoriaWydatkow = widok.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == kategoria);
                    widok.Kwota = kwota;
                    widok.DataDodania = data;
                    PrezenterGlowny.DodajWydatek(widok, TypWydatku.Normalny);
                }
            }
            // Writes the added expenses to the file so the windows opened below read them.
            PrezenterGlowny.ZapiszDane();

            using (var okno = otworzOkno())
            {
                // Narzędzia → Dowolna analiza → Wydatki: pola ukryte, lista pól obok tabeli
                polecenie(okno, "Narzędzia", "Dowolna analiza", "Wydatki").PerformClick();
                Application.DoEvents();
                // Pole reads non-public fields by name, reaching the analysis control inside the
                // pivot tab.
                var analiza = Pole<Control>(Pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot"), "analizaDanychControl");
                var listaPol = wszystkie(Pole<Control>(analiza, "pivotListaTableLayoutPanel")).OfType<ListView>().Single();
                // The one ComboBox beside the field list chooses the target area for the selected
                // field.
                var obszar = wszystkie(listaPol.Parent).OfType<ComboBox>().Single();
                foreach (var (nazwa, gdzie) in new[] { ("Podkategoria", "Wiersze"), ("Miesiąc", "Kolumny"), ("Kwota", "Dane") })
                {
                    listaPol.Items.Cast<ListViewItem>().First(w => w.Text.StartsWith(nazwa)).Selected = true;
                    // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                    // handler is run by invoking OnSelectionChangeCommitted through reflection.
                    // Only the data field opens the function dialog; for the other fields no
                    // dialog appears and zOknem only waits for the action.
                    obszar.SelectedItem = gdzie;
                    // pole danych: okno wyboru funkcji (suma) przyjęte
                    zOknem(() => typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obszar, new object[] { EventArgs.Empty }),
                        f => f is FormWyborGrupowaniaDanych, f => f.DialogResult = DialogResult.OK);
                }
                // Zapisz analizę pod nazwą, potem zapis danych
                zOknem(() => polecenie(okno, "Narzędzia", "Dowolna analiza", "Zapisz analizę").PerformClick(), f => f is FormZapisUstawienDowolnejAnalizy,
                    f => { ((FormZapisUstawienDowolnejAnalizy)f).NazwaAnalizy = "Po miesiącach"; Pole<Button>(f, "btn_OK").PerformClick(); });
                // Saving the data persists the named analysis so the second window can list it.
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
            }

            // program uruchomiony na nowo: Narzędzia → Moje analizy, zapisana analiza otwarta
            using (var okno = otworzOkno())
            {
                // Accepting Moje analizy with OK opens the analysis chosen in that window.
                zOknem(() => polecenie(okno, "Narzędzia", "Moje analizy").PerformClick(), f => f is FormMojeAnalizy, f => f.DialogResult = DialogResult.OK);
                Application.DoEvents();
                // komórki tabeli, jaką analiza pokazuje: wiersz (podkategoria) | kolumna (miesiąc)
                var pivot = Pole<PivotGridControl>(Pole<Control>(Pole<ZakladkaAnalizaPivot>(okno, "zakladkaAnalizaPivot"), "analizaDanychControl"), "analizaPivotGridControl");
                var komorki = new Dictionary<string, object>();
                // Keys join the row and column field values with a bar. A total row or column has
                // a null field, so the grand total becomes "|" and a row total would be
                // "Pieczywo|".
                pivot.CustomCellValue += (s, e) => komorki[$"{(e.RowField == null ? null : e.GetFieldValue(e.RowField))}|{(e.ColumnField == null ? null : e.GetFieldValue(e.ColumnField))}"] = e.Value;
                // Refreshing recalculates every cell and fires CustomCellValue, which fills
                // komorki.
                pivot.RefreshData();

                // Columns are keyed by month number, and poprzedni is always a different month
                // from biezacy, so these keys never collide.
                Assert.Equal(100m, komorki[$"Pieczywo|{poprzedni.Month}"]);
                Assert.Equal(50m, komorki[$"Pieczywo|{biezacy.Month}"]);
                Assert.Equal(70m, komorki[$"Paliwo|{biezacy.Month}"]);
                // The grand total is 100 + 50 + 70 = 220.
                Assert.Equal(220m, komorki["|"]);
            }
        }

        [Fact]
        public void DataOkresuRozliczeniowegoWpisanaIWybranaZKalendarza()
        {
            OtworzOknoGlowne();
            // The day to click is the 20th, or the 21st when the typed date is itself on the 20th.
            // The click must therefore change the date for the assertion at 188 to pass.
            DateTime wpisana = DateTime.Today.AddMonths(1), wybrana = new DateTime(wpisana.Year, wpisana.Month, wpisana.Day == 20 ? 21 : 20);
            using (var okno = new FormDodajEdytujOkresy(Baza, Uzytkownik, PrezenterGlowny.ManagerOkresow, null))
            {
                okno.Show();
                Application.DoEvents();
                // The start date editor is found by name anywhere in the window's control tree.
                var data = wszystkie(okno).OfType<DateEdit>().Single(d => d.Name == "dateEditDataRozpoczecia");
                // The date is typed as ISO yyyy-MM-dd text into the editor's inner TextBox.
                Wpisz((TextBox)data.InnerControl, wpisana.ToString("yyyy-MM-dd"));
                Assert.Equal(wpisana, okno.DataRozpoczecia);

                // strzałka pola: kalendarz miesiąca daty z dniami na nim; kliknięty dzień staje się datą okresu
                data.PerformClick(data.Properties.Buttons[0]);
                // Pumping messages lets the drop-down open and its calendar lay out before it is
                // read or painted.
                Application.DoEvents();
                var kalendarz = Pole<MonthCalendar>(data, "_kalendarz");
                // 800 lies between the roughly 500 dark points of a calendar without day numbers
                // and the more than 1000 of one that has them.
                Assert.True(ciemneDni(kalendarz) > 800, "dni kalendarza nie są narysowane");
                // Points are scanned row by row, with index i mapped to (i % Width, i / Width).
                // For width 200, i = 450 gives (50, 2). The first point inside the wanted day's
                // cell is clicked, and First throws if that day is not shown.
                var dzien = Enumerable.Range(0, kalendarz.Width * kalendarz.Height).Select(i => new Point(i % kalendarz.Width, i / kalendarz.Width))
                    .First(p => kalendarz.HitTest(p).HitArea == MonthCalendar.HitArea.Date && kalendarz.HitTest(p).Time.Date == wybrana);
                // The click goes through the calendar's own message handling, as a real click
                // would.
                kliknij(kalendarz, dzien);
                Application.DoEvents();
                Assert.Equal(wybrana, okno.DataRozpoczecia);
                Assert.Null(ZatwierdzOkno(okno));
            }
            // ZPliku reads the saved file. The group's period string is parsed into periods and
            // their start dates are compared with the clicked day.
            Assert.Contains(wybrana, ZPliku(b => MenadzerOkresow.StringOkresowNaKolekcje(b.PobierzGrupyOsob().Single().OkresyRozliczeniowe)).Select(o => o.DataRozpoczecia.Date));
        }

        [Fact]
        public void KalendarzTerminarzaPokazujeMiesiacTerminarza()
        {
            OtworzOknoGlowne();
            // The tab is built against a professional-version module manager with the planner
            // module turned on.
            Program.Ustawienia.ManagerModulow = new ManagerModulow(WersjaProgramu.Profesjonalna, Uzytkownik);
            Program.Ustawienia.ManagerModulow.Moduly.Single(m => m.ModulWProgramie == ModulWProgramie.Planer).Wlaczony = true;
            var zakladka = new ZakladkaTerminarz { ZalogowanyUzytkownik = Uzytkownik, BazaDanych = Baza, ManagerOkresow = PrezenterGlowny.ManagerOkresow, Widok = WidokGlowny,
                Wydarzenia = WidokGlowny.Wydarzenia, Cyklicznosc = WidokGlowny.Cyklicznosc };
            // jak okno główne (FormGlowny.Zakladki.cs): okno oczekiwania, które terminarz pokazuje w OnLoad, zamyka gospodarz zakładki
            zakladka.ControlLoaded += (s, e) => DevExpress.XtraSplashScreen.SplashScreenManager.CloseForm(false);
            using (var forma = new Form { Width = 1000, Height = 700 })
            {
                forma.Controls.Add(zakladka);
                forma.Show();
                // Controls are set up after the form is shown, so the tab has a handle and has
                // loaded.
                zakladka.UstawKontrolkiNaZakladce();
                Application.DoEvents();
                // Only year and month are compared, because the scheduler's visible start and the
                // navigator's selected date may fall on different days of the same month.
                DateTime terminarz = Pole<SchedulerControl>(zakladka, "schedulerControl").Start, kalendarz = Pole<DateNavigator>(zakladka, "dateNavigator").DateTime;
                Assert.Equal((terminarz.Year, terminarz.Month), (kalendarz.Year, kalendarz.Month));
                // The navigator's inner MonthCalendar must pass the same day-number threshold as
                // the period calendar.
                Assert.True(ciemneDni(Pole<MonthCalendar>(Pole<DateNavigator>(zakladka, "dateNavigator"), "calendar")) > 800, "dni kalendarza nie są narysowane");
            }
        }
    }
}
