/*
 * Checks that expense and income commands issued while the cursor is on a planned-payment row
 * leave the data file unchanged, while the same commands on a real row take effect. Each test
 * seeds the file and snapshots it with stanPliku. It then opens the main window, focuses a row
 * with wybierzWiersz and runs menu commands through wykonaj, which accepts or closes whatever
 * dialog appears. After an explicit save the snapshot must be equal to the one taken before. A
 * further test runs the planned-payment execute command twice and expects a single expense.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Kontrolki;
using BeltaNix.FinanseDomowe2.Kontrolki.Wydatki;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSpreadsheet;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using Newtonsoft.Json;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.OknoGlowne
{
    /// <summary>
    /// Polecenia wydatków i przychodów na wierszu planowanej płatności (jej Id jest Id prawdziwego wydatku,
    /// przychodu): nie zmieniają pliku danych; na prawdziwym wierszu działają.
    /// </summary>
    public partial class OknoGlowneZalacznikiHistoriaPowiadomieniaTests
    {
        /// <summary>
        /// Serialises to one JSON string every field these commands could change: expense and
        /// income ids, amounts, dates, expense category and modification time, the receipt count
        /// and the operation-history balances. Two snapshots are equal as strings only if none of
        /// them changed.
        /// </summary>
        private string stanPliku() => ZPliku(b => JsonConvert.SerializeObject(new object[] { b.PobierzvWydatki().Select(w => new { w.IdWydatek, w.Kwota, w.DataDodania, w.IdKategoriaWydatkow, w.DataModyfikacji }),
            b.PobierzvPrzychody().Select(p => new { p.IdPrzychod, p.Kwota, p.DataDodania, p.DataModyfikacji }), b.PobierzParagony().Count, b.PobierzHistorieOperacji().Select(h => h.Saldo) }));

        /// <summary>Wiersz tabeli spełniający warunek staje się wierszem, na którym stoi kursor.</summary>
        private static void wybierzWiersz<T>(GridView view, Func<T, bool> warunek) =>
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).Single(i => view.GetRow(i) is T w && warunek(w));

        /// <summary>Polecenie menu; okno, które otworzy, jest zatwierdzane jak przez użytkownika (OK), a gdy nie może, zamykane.</summary>
        private void wykonaj(FormGlowny okno, string menu, string tytul) =>
            zOknem<BazoweOknoOK>(() => polecenie(okno, menu, tytul).PerformClick(), dialog =>
            {
                // The ?. handles dialogs that have no btn_OK field. Clicking OK confirms the
                // dialog with whatever it was opened with.
                pole<SimpleButton>(dialog, "btn_OK")?.PerformClick();
                // A dialog that is still visible after OK, for instance one that did not accept
                // its input, is closed so the next command in the loop can run.
                if (dialog.Visible) dialog.Close();
            });

        [Fact]
        public void PoleceniaWydatkowNaWierszuPlanowanegoWydatkuNieZmieniajaPlikuANaWydatkuDzialaja()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            var oplaty = dodajKategorie("Opłaty");
            // The real expense, 120 with comment "Wydatek 1". That comment is what the spreadsheet
            // check below looks for.
            Baza.InsertWydatek(new Wydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                Kwota = 120m, DataDodania = DateTime.Today, Komentarz = "Wydatek 1", AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // A planned expense of 150 due tomorrow. It appears on the Expenses tab as a row with
            // PlanowanaPlatnosc set.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = oplaty.IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Prezent", Kwota = 150m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(1),
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The baseline is taken before the window opens, so every command run on the planned
            // row is measured against it.
            var przed = stanPliku();
            using (var okno = otworz())
            {
                pokazStrone(okno, "Wydatki");
                var view = pole<ZakladkaWydatki>(okno, "zakladkaWydatki").KontrolkaZGridem.GridView;
                // Single requires exactly one planned row. The cursor stays on it for every
                // command in the loop.
                wybierzWiersz<vWydatek>(view, w => w.PlanowanaPlatnosc);
                // Every expense command that acts on the focused row, including the destructive
                // ones such as split, set balance and delete. Each must leave the file as it was.
                foreach (var tytul in new[] { "Edytuj wydatek", "Zmień kategorię wydatków", "Rozbij grupę wydatków", "Podziel wydatek", "Ustaw saldo wydatku", "Dodaj paragon do wydatku", "Usuń wydatki" })
                    wykonaj(okno, "Wydatki", tytul);
                // The explicit save writes to the file anything the commands changed, so the
                // comparison cannot miss it.
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                Assert.Equal(przed, stanPliku());
                // arkusz dostaje tylko prawdziwe wydatki (zapisany wiersz planu nadpisałby wydatek o tym samym Id)
                zOknem<FormEdycjaWydatkowSpreadSheet>(() => polecenie(okno, "Wydatki", "Edytuj wydatki w arkuszu").PerformClick(), arkusz =>
                {
                    // GetUsedRange spans the filled cells of the first sheet. Its cells are read
                    // by linear index 0 to RowCount*ColumnCount-1, so 3 rows by 5 columns gives
                    // indices 0 to 14.
                    var zakres = pole<SpreadsheetControl>(arkusz, "spreadsheetControl").Document.Worksheets[0].GetUsedRange();
                    var teksty = Enumerable.Range(0, zakres.RowCount * zakres.ColumnCount).Select(i => zakres[i].DisplayText).ToList();
                    Assert.Contains("Wydatek 1", teksty);
                    // The planned row's name must be absent.
                    Assert.DoesNotContain("Prezent", teksty);
                    arkusz.Close();
                });

                // The same delete command on the real expense must work. This shows the earlier
                // no-op depended on the row kind, not on a command that never acts.
                wybierzWiersz<vWydatek>(view, w => !w.PlanowanaPlatnosc);
                wykonaj(okno, "Wydatki", "Usuń wydatki");
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // After this delete and save, the file holds no expenses at all.
                Assert.Empty(ZPliku(b => b.PobierzvWydatki()));
            }
        }

        [Fact]
        public void PoleceniaPrzychodowNaWierszuPlanowanegoPrzychoduNieZmieniajaPlikuANaPrzychodzieDzialaja()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // The group is saved first because the category below takes its
            // IdGrupaKategoriaPrzychodow.
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            var pensja = new KategoriaPrzychodow { NazwaKategorii = "Pensja", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszKategoriePrzychodow(new[] { pensja });
            Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = portfel.IdWaluta,
                Kwota = 3000m, DataDodania = DateTime.Today, AktualizujAutomatycznieOszczednosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            // A planned income of 500 due tomorrow, the planned counterpart of the 3000 income.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyPrzychod { IdKategoriaPrzychodow = pensja.IdKategoriaPrzychodow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Premia", Kwota = 500m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today.AddDays(1),
                RodzajPlatnosci = RodzajPlatnosci.Przychod, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            var przed = stanPliku();
            using (var okno = otworz())
            {
                pokazStrone(okno, "Przychody");
                var view = pole<ZakladkaPrzychody>(okno, "zakladkaPrzychody").KontrolkaZGridem.GridView;
                wybierzWiersz<vPrzychod>(view, p => p.PlanowanaPlatnosc);
                // The income commands that act on the focused row, each run against the planned
                // row.
                foreach (var tytul in new[] { "Edytuj przychód", "Ustaw saldo przychodu", "Usuń przychody" })
                    wykonaj(okno, "Przychody", tytul);
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // As with expenses, the saved file must be equal to the baseline.
                Assert.Equal(przed, stanPliku());

                // Moving to the real income, the same delete must remove it from the file.
                wybierzWiersz<vPrzychod>(view, p => !p.PlanowanaPlatnosc);
                wykonaj(okno, "Przychody", "Usuń przychody");
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                Assert.Empty(ZPliku(b => b.PobierzvPrzychody()));
            }
        }

        /// <summary>Wykonana planowana płatność znika z zakładki Planowane płatności, więc drugie Wykonaj nie dodaje drugiego wydatku.</summary>
        [Fact]
        public void WykonanaPlanowanaPlatnoscNieJestWykonywanaDrugiRaz()
        {
            var portfel = dodajOszczednosc("Portfel", OszczednosAlboDlug.Oszczednosc);
            // A single planned expense of 40 dated today, which the Planned payments tab offers
            // for execution.
            Baza.ZapiszPlanowanePlatnosci(new[] { new PlanowanyWydatek { IdKategoriaWydatkow = dodajKategorie("Kultura").IdKategoriaWydatkow, IdOszczednosc = portfel.IdOszczednosc, IdWaluta = portfel.IdWaluta,
                IdOsoba = Uzytkownik.IdOsoba, Nazwa = "Kino", Kwota = 40m, DataDodania = DateTime.Now, PlanowanaDataWykonania = DateTime.Today,
                RodzajPlatnosci = RodzajPlatnosci.Wydatek, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            using (var okno = otworz())
            {
                pokazStrone(okno, "Planowane płatności");
                wykonaj(okno, "Planowanie", "Wykonaj planowaną płatność");
                // The second run must find nothing left to execute. If the executed payment stayed
                // listed, a second expense of 40 would be added and Single below would fail.
                wykonaj(okno, "Planowanie", "Wykonaj planowaną płatność");
                polecenie(okno, "Program", "Zapisz dane").PerformClick();
                // Exactly one expense of 40 in the file proves the payment was executed once.
                Assert.Equal(40m, ZPliku(b => b.PobierzvWydatki()).Single().Kwota);
            }
        }
    }
}
