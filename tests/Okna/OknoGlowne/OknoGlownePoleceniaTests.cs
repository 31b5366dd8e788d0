/*
 * Exercises main-window commands against data seeded before the window opens. The commands are
 * clearing operation history, refreshing notifications, stepping billing periods forward, and
 * editing incomes in a spreadsheet opened from the desktop page. Each test seeds rows through
 * Baza, opens the window with otworz, and drives menus and dialogs through the shared helpers
 * pole, polecenie, pokazStrone and zOknem.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Kontrolki.RaportyNaPulpit;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Polecenia okna głównego od startu programu: wyczyszczenie historii operacji, odświeżenie powiadomień,
    /// strzałki okresu rozliczeniowego i arkusz przychodów otwarty z Pulpitu.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        [Fact]
        public void WyczyszczenieHistoriiPoOtwarciuJejZakladkiUsuwaWszystkieWpisy()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // Five entries are seeded so the check proves that all of them go, not just one.
            for (int i = 0; i < 5; i++)
                Baza.InsertHistorieOperacji(new HistoriaOperacji { Data = DateTime.Now, IdOsoba = Uzytkownik.IdOsoba, TypOperacji = TypHistoriiOperacji.DodanieWydatku,
                    IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta, Kwota = -2m, Nazwa = "Wpis " + i, Saldo = 0m,
                    GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano });
            using (var okno = otworz())
            {
                // The history page is shown first, so the clear command runs with its tab open.
                pokazStrone(okno, "Historia operacji");
                zOknem<FormWyczyscHistorieOperacji>(() => polecenie(okno, "Narzędzia", "Wyczyść historię operacji").PerformClick(),
                    dialog => pole<SimpleButton>(dialog, "btn_OK").PerformClick());
                // This is asserted inside the using block, so the clearing must already be stored
                // while the window is still open.
                Assert.Empty(ZPliku(b => b.PobierzHistorieOperacji()));
            }
        }

        [Fact]
        public void OdswiezeniePowiadomienPokazujePlanowanyWydatekNaDzis()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            // The payment is planned for today with reminders switched on, so it is due as soon as
            // notifications are checked.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Czynsz", Kwota = 650m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today, PrzypominajOPlatnosci = true,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                polecenie(okno, "Program", "Odśwież powiadomienia").PerformClick();
                // The status label is polled for up to 45 seconds, which is past the first timer
                // check. Messages are pumped with DoEvents between 50 ms sleeps, because sleeping
                // alone would keep this thread's message loop from running. The loop stops as soon
                // as Czynsz appears.
                var pasek = pole<ToolStripStatusLabel>(okno, "statusLabel");
                // zegar powiadomień prezentera sprawdza je pierwszy raz pół minuty po starcie
                for (var koniec = DateTime.Now.AddSeconds(45); !pasek.Text.Contains("Czynsz") && DateTime.Now < koniec; Thread.Sleep(50))
                    Application.DoEvents();
                Assert.Contains("Czynsz", pasek.Text);
            }
        }

        [Fact]
        public void StrzalkaDalejPrzechodziPrzezTygodnieUstawieniaTygodniowego()
        {
            // The monthly setting starts on the first of the current month and the weekly one ten
            // days into the next month, so stepping forward crosses from months into weeks.
            var miesiac = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Grupa.OkresyRozliczeniowe = MenadzerOkresow.KolekcjaOkresowNaString(new[] { new Okres(OkresUzytkownikaEnum.Miesieczny, miesiac, 0, null),
                new Okres(OkresUzytkownikaEnum.Tygodniowy, miesiac.AddMonths(1).AddDays(10), 0, null) });
            using (var okno = otworz())
            {
                var dalej = pole<SimpleButton>(okno, "btnNastepnyOkres");
                // Select is lazy, so ToList runs the three clicks in order and reads the shown
                // period right after each one.
                var okresy = Enumerable.Range(0, 3).Select(i => { dalej.PerformClick(); return pole<Tuple<DateTime, DateTime>>(okno, "wyswietlanyOkres"); }).ToList();
                // następny miesiąc, a od początku ustawienia tygodniowego kolejne tygodnie
                Assert.Equal(miesiac.AddMonths(1), okresy[0].Item1);
                // Week ends are inclusive: a week from the 11th to the 17th gives 17 − 11 = 6 days
                // between start and end.
                Assert.All(okresy.Skip(1), o => Assert.Equal(6, (o.Item2 - o.Item1).Days));
                // Consecutive weeks leave no gap, so the third week starts the day after the
                // second ends.
                Assert.Equal(okresy[1].Item2.AddDays(1), okresy[2].Item1);
            }
        }

        [Fact]
        public void ArkuszPrzychodowOtwartyZPulpituMaWierszeAPoZapisieSaldoNaPulpicieJestNowe()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            var pensja = new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategoriePrzychodow(new[] { pensja });
            // AktualizujAutomatycznieOszczednosc is switched on, so editing this income is
            // expected to change the Portfel balance shown on the desktop.
            Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                Kwota = 3000m, DataDodania = DateTime.Today, AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            using (var okno = otworz())
            {
                // The spreadsheet is opened with the desktop page showing, so saving must refresh
                // the desktop's savings grid.
                pokazStrone(okno, "Pulpit");
                zOknem<FormEdycjaPrzychodowSpreadSheet>(() => polecenie(okno, "Przychody", "Edytuj przychody w arkuszu").PerformClick(), arkusz =>
                {
                    var komorki = pole<SpreadsheetControl>(arkusz, "spreadsheetControl").Document.Worksheets[0].Cells;
                    // The amount column is found by its header text in row 0, searching columns 1
                    // to 40, and First throws if no header matches. Row 1 holds the only income.
                    var kwota = Enumerable.Range(1, 40).First(k => komorki[0, k].Value.TextValue == "Kwota");
                    Assert.Equal(3000d, komorki[1, kwota].Value.NumericValue);
                    komorki[1, kwota].Value = 3500d;
                    ((SimpleButton)arkusz.Controls.Find("zapiszButton", true).Single()).PerformClick();
                });
                // Single requires exactly one savings control on the desktop, and its grid must
                // show 3500 without the window being reopened.
                var pulpit = wszystkie(okno).OfType<ucOszczednosci>().Single();
                var wiersze = (IEnumerable<vOszczednosc>)pole<GridControl>(pulpit, "oszczednosciGridControl").DataSource;
                Assert.Equal(3500m, wiersze.Single().KwotaAktualna);
            }
        }
    }
}
