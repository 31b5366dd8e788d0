/*
 * Tests the expense, category-change, balance and correction windows against a seeded data file
 * with the main window open. The constructor seeds a food group with three categories, a wallet of
 * 1000, a property, a vehicle and a receipt, and only then opens the main window, so its view
 * already lists them. Each test fills a window, checks that ZatwierdzOkno returns null, and hands
 * the window to the main presenter. It then checks the view, or what ZPliku reads back.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BeltaNix.FinanseDomowe2.Okna;
using DevExpress.XtraEditors;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Wydatki
{
    /// <summary>
    /// OK zmiany kategorii idzie za wybraną kategorią; okno wydatku wiąże wydatek z istniejącym paragonem,
    /// nieruchomością i pojazdem i pokazuje te powiązania w edycji; edycja korekty otwiera się na jej wielkości;
    /// saldo późniejszego wydatku przeliczone od salda wcześniejszego.
    /// Plik danych z trzema kategoriami, portfelem (1000), nieruchomością, pojazdem i paragonem.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class WydatkiIKorektaTests : PlikDanychZOknemGlownym
    {
        public WydatkiIKorektaTests()
        {
            // The group is saved before its categories because each category reads
            // zywnosc.IdGrupaKategoriaWydatkow after that save.
            var zywnosc = nowa(new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true });
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { zywnosc });
            Baza.ZapiszKategorieWydatkow(new[] { "Pieczywo", "Mleko", "Owoce" }.Select(n => nowa(new KategoriaWydatkow { NazwaKategorii = n, IdGrupaKategoriaWydatkow = zywnosc.IdGrupaKategoriaWydatkow,
                IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true })).ToArray());
            // The wallet's starting amount of 1000 sits in KolumnaFloat1. It is dated ten days
            // back, which is earlier than the expenses the balance test adds three days and one
            // day ago, so their running balances start from 1000.
            Baza.ZapiszOszczednosci(new[] { nowa(new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now.AddDays(-10),
                KolumnaFloat1 = 1000m, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true }) });
            Baza.InsertNieruchomosc(nowa(new vNieruchomosc { Nazwa = "Dom", IdGrupaOsob = Grupa.IdGrupaOsob, IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now }));
            Baza.InsertPojazd(nowa(new vPojazdSamochodOsobowy { Nazwa = "Skoda", IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now }));
            Baza.InsertParagon(nowa(new vParagon { Nazwa = "Lodówka", IdOsoba = Uzytkownik.IdOsoba, DataDodania = DateTime.Now }));
            // The main window opens last so that its view loads every seeded row. Tests read the
            // property, vehicle and receipt with Single, which throws if any of them is missing.
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Marks a new entity as added, with a fresh GUID and the shared Teraz time. It returns the
        /// same instance so the entity can be built inline inside a save call.
        /// </summary>
        private static T nowa<T>(T encja) where T : Encja
        {
            encja.GUID = Encja.GetNewGuid();
            encja.DataModyfikacji = Teraz;
            encja.RodzajModyfikacji = RodzajModyfikacji.Dodano;
            return encja;
        }

        /// <summary>
        /// Searches the window's whole control tree by name. Single throws if no control, or more
        /// than one, carries that name, and the cast throws if the control has another type.
        /// </summary>
        private static T pole<T>(Form okno, string nazwa) where T : Control => (T)okno.Controls.Find(nazwa, true).Single();

        [Fact]
        public void DwaWydatkiRoznychKategoriiPrzeniesioneDoTrzeciej()
        {
            // The two expenses are in different categories, Pieczywo and Mleko, so the move has to
            // change both of them.
            var wydatki = new[] { DodajWydatek("Pieczywo", 4m), DodajWydatek("Mleko", 3m) }.ToList();
            using (var okno = new FormZmienKategorieWydatkow(Baza, wydatki, Uzytkownik, WidokGlowny.KategorieWydatkow, WidokGlowny.GrupyKategoriiWydatkow))
            {
                var ok = pole<Control>(okno, "btn_OK");
                // OK stays disabled until a target category is picked, and setting the lookup's
                // EditValue to the Owoce node is what enables it.
                Assert.False(ok.Enabled);
                pole<TreeListLookUpEdit>(okno, "treeListLookUpEditKategorie").EditValue = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Owoce");
                Assert.True(ok.Enabled);
                // The window goes to the presenter while it is still open, inside the using block.
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZmienKategorieWydatkow(okno);
            }
            // The check below reads through ZPliku, so the change is saved first.
            PrezenterGlowny.ZapiszDane();

            Assert.Equal(new[] { "Owoce", "Owoce" }, ZPliku(b => b.PobierzvWydatki()).Select(w => w.NazwaKategorii));
        }

        [Fact]
        public void WydatekPowiazanyZParagonemNieruchomosciaIPojazdemPokazujeJeWEdycji()
        {
            // Each of the three seeded links exists exactly once, so Single yields its id.
            int idNieruchomosci = WidokGlowny.Nieruchomosci.Single().IdNieruchomosc, idPojazdu = WidokGlowny.Pojazdy.Single().IdPojazd, idParagonu = WidokGlowny.Paragony.Single().IdParagon;
            var wydatek = DodajWydatek("Pieczywo", 40m, okno =>
            {
                // The checked combo boxes take the chosen ids as a string, with one id in each box
                // here.
                pole<BaseEdit>(okno, "checkedComboBoxEditNieruchomosci").EditValue = idNieruchomosci.ToString();
                pole<BaseEdit>(okno, "checkedComboBoxEditPojazdy").EditValue = idPojazdu.ToString();
                pole<BaseEdit>(okno, "checkedComboBoxEditParagony").EditValue = idParagonu.ToString();
            });
            PrezenterGlowny.ZapiszDane();

            // Each link row is found by its IdPlatnosc being equal to the new expense's id.
            Assert.Equal(idNieruchomosci, WidokGlowny.NieruchomosciPlatnosci.Single(p => p.IdPlatnosc == wydatek.IdWydatek).IdNieruchomosc);
            Assert.Equal(idPojazdu, WidokGlowny.PojazdyPlatnosci.Single(p => p.IdPlatnosc == wydatek.IdWydatek).IdPojazd);
            Assert.Equal(idParagonu, WidokGlowny.ParagonyPlatnosci.Single(p => p.IdPlatnosc == wydatek.IdWydatek).IdParagon);
            // The receipt link is also checked in the file: there is exactly one row, and it
            // points to the seeded receipt.
            Assert.Equal(new[] { idParagonu }, ZPliku(b => b.PobierzvParagonPlatnosci()).Select(p => p.IdParagon));

            // Reopening the expense in edit mode must show the linked names. The expected texts
            // follow the order of the control names Nieruchomosci, Paragony and Pojazdy, which
            // gives Dom, Lodówka and Skoda.
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.Edycja, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny, wydatek))
                Assert.Equal(new[] { "Dom", "Lodówka", "Skoda" }, new[] { "Nieruchomosci", "Paragony", "Pojazdy" }.Select(n => pole<Control>(okno, "checkedComboBoxEdit" + n).Text));
        }

        [Fact]
        public void PrzeliczoneSaldoPozniejszegoWydatkuJestPomniejszoneOJegoKwote()
        {
            // The earlier expense is applied first: 1000 − 40 = 960, then 960 − 25 = 935.
            var wczesniejszy = DodajWydatek("Pieczywo", 40m, okno => okno.DataDodania = DateTime.Today.AddDays(-3));
            var pozniejszy = DodajWydatek("Mleko", 25m, okno => okno.DataDodania = DateTime.Today.AddDays(-1));
            Assert.Equal(new decimal?[] { 960m, 935m }, new[] { wczesniejszy.HistoriaOperacjiSaldo, pozniejszy.HistoriaOperacjiSaldo });

            using (var okno = new FormUstawSaldoWydatku(wczesniejszy, WidokGlowny))
            {
                pole<RadioGroup>(okno, "radioGroupSposob").EditValue = 2; // przelicz ponownie saldo wybranych płatności
                // Recalculating from the earlier expense gives the later one 960 − 25 = 935, the
                // same value it already had.
                Assert.Equal(935m, okno.Platnosci.Single(p => p.IdEncja == pozniejszy.IdWydatek).HistoriaOperacjiSaldoNowe);
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.UstawSaldoWydatkom(okno);
            }

            // No ZapiszDane call comes before this read, so the history row with a saldo of 935
            // has to be in the file after UstawSaldoWydatkom alone.
            Assert.Equal(935m, ZPliku(b => b.PobierzHistorieOperacji()).Single(h => h.IdEncjaPowiazana == pozniejszy.IdWydatek).Saldo);
        }

        [Fact]
        public void KorektaZeZmienionymSamymKomentarzemZapisanaBezZmianyWielkosci()
        {
            var portfel = WidokGlowny.Oszczednosci.Single();
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, portfel, WidokGlowny.Oszczednosci))
            {
                // The wallet holds 1000 and the correction sets it to 1200.
                okno.Kwota = 1200m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajKorekteOszczednosci(okno);
            }
            var korekta = WidokGlowny.KorektyOszczednosci.Single();
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Edycja, Baza, Uzytkownik, portfel, WidokGlowny.Oszczednosci, korekta))
            {
                // The edit window opens on the entered 1200, not on the stored difference of 200.
                Assert.Equal(1200m, okno.Kwota);
                Assert.True(pole<Control>(okno, "btn_OK").Enabled);
                // Only the comment changes, and OK is already enabled without touching the amount.
                okno.Komentarz = "premia";
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.EdytujKorekteOszczednosci(korekta, okno);
            }
            PrezenterGlowny.ZapiszDane();

            var wPliku = ZPliku(b => b.PobierzvKorektyOszczednosci()).Single();
            // The stored size stays at 1200 − 1000 = 200 after the comment-only edit.
            Assert.Equal((200m, "premia"), (wPliku.WielkoscKorekty, wPliku.Komentarz));
            Assert.Equal(1200m, WidokGlowny.Oszczednosci.Single().KwotaAktualna);
        }
    }
}
