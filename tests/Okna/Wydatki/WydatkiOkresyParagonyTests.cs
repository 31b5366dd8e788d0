/*
 * Covers expense-related tasks that the main window's presenter runs over a data file. These are
 * changing two expenses' category at once, copying a year's spending limits and estimated incomes
 * to the next year, adding and removing a billing period, and linking a new receipt to an expense.
 * They also include executing an expense standing order and splitting an expense group. The
 * constructor seeds a food group with two categories and one default wallet, stamps each entity
 * with a GUID, the Teraz time and the Dodano kind, and then opens the main window. Most tests
 * confirm a window, pass it to the presenter, save with ZapiszDane and read the file back with
 * ZPliku.
 */
using System;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using BeltaNix.FinanseDomowe2.Okna.Okresy;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.BLL.OkresyRozliczeniowe;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.Interfejsy;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Wydatki
{
    /// <summary>
    /// Zadania wydatków, które okno główne łączy: zmiana kategorii wydatków, przepisanie ograniczeń
    /// i szacowanych przychodów na inny rok, okresy rozliczeniowe, paragon do wydatku, rozbicie grupy wydatków;
    /// okna z prezenterem okna głównego nad plikiem danych.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class WydatkiOkresyParagonyTests : PlikDanychZOknemGlownym
    {
        public WydatkiOkresyParagonyTests()
        {
            // The group is saved first because its categories read IdGrupaKategoriaWydatkow from
            // it after that save.
            var zywnosc = new GrupaKategoriaWydatkow { NazwaGrupy = "Żywność", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiWydatkow(new[] { zywnosc });
            Baza.ZapiszKategorieWydatkow(new[] { "Pieczywo", "Mleko" }.Select(n => new KategoriaWydatkow { NazwaKategorii = n, IdGrupaKategoriaWydatkow = zywnosc.IdGrupaKategoriaWydatkow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, MoznaDodacPlatnosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano }).ToArray());
            // The only wallet has no starting amount and is marked Domyslna, MozliwoscZaplaty and
            // Aktywna.
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            OtworzOknoGlowne();
        }

        [Fact]
        public void KategoriaDwochWydatkowZmienionaNaRazJestWPliku()
        {
            // Both expenses start in the same category, Pieczywo, with amounts 4 and 6.
            var wydatki = new[] { DodajWydatek("Pieczywo", 4m), DodajWydatek("Pieczywo", 6m) }.ToList();
            using (var okno = new FormZmienKategorieWydatkow(Baza, wydatki, Uzytkownik, WidokGlowny.KategorieWydatkow, WidokGlowny.GrupyKategoriiWydatkow))
            {
                // Unlike the editor-driven test, the category is set here through the window's
                // KategoriaWydatkow property, chosen from its category tree.
                okno.KategoriaWydatkow = okno.DrzewoKategoriiWydatkow.Single(k => k.NazwaKategorii == "Mleko");
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZmienKategorieWydatkow(okno);
            }
            PrezenterGlowny.ZapiszDane();

            // Both rows in the file now show Mleko.
            Assert.Equal(new[] { "Mleko", "Mleko" }, ZPliku(b => b.PobierzvWydatki()).Select(w => w.NazwaKategorii));
        }

        [Fact]
        public void OgraniczeniaISzacowanePrzychodyRokuSaPrzepisaneNaNastepnyRok()
        {
            // Limits and estimates are read for the current year and copied to rok + 1.
            int rok = DateTime.Today.Year;
            var mleko = WidokGlowny.KategorieWydatkow.Single(k => k.NazwaKategorii == "Mleko");
            // Only limits in the user's currency are kept; the assertions below expect twelve
            // copied rows, one per month.
            var ograniczenia = WidokGlowny.OgraniczeniaWydatkow.PobierzOgraniczeniaDlaKategoriiWRoku(mleko, rok).Where(o => o.IdWaluta == Uzytkownik.Waluta.IdWaluta).ToList();
            var szacowane = WidokGlowny.SzacowanePrzychody.PobierzSzacowanePrzychodyWRoku(rok).Where(o => o.IdWaluta == Uzytkownik.Waluta.IdWaluta).ToList();
            // Each limit is set to 80 and each estimate to 3000 and saved one by one, so the
            // copies have known values to compare.
            ograniczenia.ForEach(o => { o.KwotaOgraniczenia = 80m; WidokGlowny.OgraniczeniaWydatkow.ZapiszOgraniczenie(o); });
            szacowane.ForEach(o => { o.SzacowanaKwotaPrzychodu = 3000m; WidokGlowny.SzacowanePrzychody.ZapiszSzacowanyPrzychod(o); });

            // The window is opened for the current year, and after confirmation its RokDocelowy is
            // the year the limits are copied to.
            using (var okno = new FormPrzepiszOgraniczeniaNaInnyRok(ograniczenia, rok))
            {
                Assert.Null(ZatwierdzOkno(okno));
                WidokGlowny.OgraniczeniaWydatkow.PrzepiszOgraniczeniaNaInnyRok(ograniczenia, okno.RokDocelowy);
            }
            using (var okno = new FormPrzepiszKwotySzacowanychPrzychodowNaInnyRok(szacowane, rok))
            {
                Assert.Null(ZatwierdzOkno(okno));
                WidokGlowny.SzacowanePrzychody.PrzepiszKwotySzacowanychPrzychodowNaInnyRok(szacowane, okno.RokDocelowy);
            }

            // The file is read with no ZapiszDane call, so the copied rows must reach the file
            // during the copy itself.
            var ograniczeniaWPliku = ZPliku(b => b.PobierzOgraniczenia()).Where(o => o.RokOgraniczenia == rok + 1).ToList();
            Assert.Equal(12, ograniczeniaWPliku.Count);
            // Every copied limit belongs to Mleko and carries 80, so the twelve monthly values
            // were carried over unchanged.
            Assert.All(ograniczeniaWPliku, o => Assert.Equal((mleko.IdKategoriaWydatkow, 80m), (o.IdKategoriaWydatkow, o.KwotaOgraniczenia)));
            // The estimated incomes of the next year are twelve values of 3000, one per month.
            Assert.Equal(Enumerable.Repeat(3000m, 12), ZPliku(b => b.PobierzSzacowanePrzychody()).Where(o => o.RokSzacowanegoPrzychodu == rok + 1).Select(o => o.SzacowanaKwotaPrzychodu));
        }

        [Fact]
        public void DrugiOkresDodanyIUsuniety()
        {
            // The group starts with exactly one billing period, and its start date (date part
            // only) is the baseline.
            var pierwszy = MenadzerOkresow.StringOkresowNaKolekcje(Grupa.OkresyRozliczeniowe).Single().DataRozpoczecia.Date;
            // The last argument is null, so the window opens to add a new period rather than edit
            // one.
            using (var okno = new FormDodajEdytujOkresy(Baza, Uzytkownik, PrezenterGlowny.ManagerOkresow, null))
            {
                okno.DataRozpoczecia = pierwszy; // ta sama data rozpoczęcia co jedyny okres grupy
                // A second period with the same start date is refused, so ZatwierdzOkno returns a
                // non-null result.
                Assert.NotNull(ZatwierdzOkno(okno));
                // Three days later is accepted; the file shows two periods without a presenter
                // call or ZapiszDane, so confirming alone stores the new period.
                okno.DataRozpoczecia = pierwszy.AddDays(3);
                Assert.Null(ZatwierdzOkno(okno));
            }
            // Periods are kept as one string on the group, and StringOkresowNaKolekcje turns it
            // back into a collection that can be counted.
            Assert.Equal(2, ZPliku(b => MenadzerOkresow.StringOkresowNaKolekcje(b.PobierzGrupyOsob().Single().OkresyRozliczeniowe)).Count);
            Assert.Equal(2, WidokGlowny.Okresy.Count);

            // The second period is the one that does not start on the baseline date.
            var drugi = WidokGlowny.Okresy.Single(o => o.DataRozpoczecia.Date != pierwszy);
            // The removal window is built from the data the presenter finds tied to that period.
            using (var okno = new FormUsunOkresRozliczeniowy(PrezenterGlowny.ZwrocDanePowiazaneZOkresemRozliczeniowym(drugi), drugi))
                PrezenterGlowny.UsunOkresRozliczeniowy(okno);
            PrezenterGlowny.ZapiszDane();
            // After removal and saving, only the first period's start date remains in the file.
            Assert.Equal(new[] { pierwszy }, ZPliku(b => MenadzerOkresow.StringOkresowNaKolekcje(b.PobierzGrupyOsob().Single().OkresyRozliczeniowe)).Select(o => o.DataRozpoczecia.Date));
        }

        [Fact]
        public void WydatekPowiazanyZNowymParagonemJestWJegoPlatnosciach()
        {
            var wydatek = DodajWydatek("Pieczywo", 4m);
            // A second expense in another category shows that the receipt is linked only to the
            // first one.
            DodajWydatek("Mleko", 3m);
            using (var okno = new FormDodajEdytujParagon(Baza, Uzytkownik, wydatek))
            {
                // SprawdzenieOkna must give an empty result for the receipt window built from the
                // expense before the receipt is added.
                Assert.Empty(SprawdzenieOkna(okno));
                // DodajParagon returns the new receipt, which is then linked to the expense, so
                // the add must run before the link.
                PrezenterGlowny.PowiazWydatekZParagonem(wydatek, PrezenterGlowny.DodajParagon(okno));
            }
            PrezenterGlowny.ZapiszDane();

            // Exactly one receipt link exists in the file, and it joins the only receipt with the
            // first expense's id.
            var platnosc = Assert.Single(ZPliku(b => b.PobierzvParagonPlatnosci()));
            Assert.Equal((ZPliku(b => b.PobierzParagony()).Single().IdParagon, wydatek.IdWydatek), (platnosc.IdParagon, platnosc.IdPlatnosc));
        }

        [Fact]
        public void WykonaneZlecenieStaleJestNaZakladceWydatkowRaz()
        {
            using (var okno = new FormDodajEdytujZlecenieStaleWydatkow(TrybPracyOkna.Dodawanie, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny))
            {
                okno.Nazwa = "Czynsz";
                okno.Kwota = 100m;
                PrezenterGlowny.DodajZlecenieStaleWydatkow(okno);
            }
            // The period spans the current calendar month, from the 1st to the day before the 1st
            // of the next month (for a 30-day month, 1 to 30).
            var okres = new System.Collections.Generic.KeyValuePair<DateTime, DateTime>(new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1), new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(1).AddDays(-1));
            // The displayed expenses are refreshed for that month before the order is executed.
            PrezenterGlowny.AktualizujWyswietlaneWydatki(okres);
            var zlecenie = WidokGlowny.ZleceniaStaleWydatkow.Single();
            // In WykonajZlecenieStale mode the expense window is filled from the order; the null
            // argument passes no overpayment selection.
            using (var okno = new FormDodajEdytujWydatek(TrybPracyOkna.WykonajZlecenieStale, Baza, (IDaneDoDodawaniaEdycjiWydatku)WidokGlowny, zlecenie))
                PrezenterGlowny.WykonajZlecenieStaleWydatkow(okno, zlecenie, null);

            // After execution the displayed list holds exactly one row, so the executed order is
            // not listed twice in this month.
            Assert.Single(WidokGlowny.WydatkiWyswietlane);
        }

        [Fact]
        public void RozbitaGrupaWydatkowZostajeWPlikuBezGrupy()
        {
            var wydatki = new[] { DodajWydatek("Pieczywo", 4m), DodajWydatek("Mleko", 3m) };
            foreach (var w in wydatki)
                w.IdGrupaWydatkow = "G1";
            PrezenterGlowny.ZapiszDane();

            // Splitting G1 and saving again leaves both expenses in the file with no group id.
            PrezenterGlowny.RozbijGrupeWydatkow("G1");
            PrezenterGlowny.ZapiszDane();

            Assert.Equal(new string[] { null, null }, ZPliku(b => b.PobierzvWydatki()).Select(w => w.IdGrupaWydatkow));
        }
    }
}
