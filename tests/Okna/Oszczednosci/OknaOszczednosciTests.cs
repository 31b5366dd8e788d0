/*
 * Drives the savings, debt, deposit, receivable, asset and standing-order dialogs end to end
 * against the shared data file with the main window open. Each test fills a dialog's properties,
 * checks its validation through ZatwierdzOkno or SprawdzenieOkna, where null means accepted, and
 * then passes the dialog to the main window presenter, which applies the change. Results are
 * checked in two ways: saldo reads balances from the presenter's view lists, and ZPliku reads back
 * what reached the data file. The constructor seeds a Portfel of 1000 and an income category
 * before the main window opens, so every balance traced below starts from 1000. The helpers
 * oszczednosc, dodajKontoBankowe and przelej hold the dialog steps that several tests repeat.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BeltaNix.FinanseDomowe2.Okna;
using DralaVel.BazaDanych;
using DralaVel.BazaDanych._KlasaBazowa;
using DralaVel.FinanseDomowe2;
using DralaVel.FinanseDomowe2.DAL.Encje;
using DralaVel.FinanseDomowe2.MVP.Views;
using FinanseDomowe2.Tests.Okna.Inne;
using Xunit;

namespace FinanseDomowe2.Tests.Okna.Oszczednosci
{
    /// <summary>
    /// Okna oszczędności, długów, lokat, wierzytelności i aktywów z ich prezenterami i prezenterem
    /// okna głównego, nad plikiem danych z portfelem (1000) w folderze tymczasowym.
    /// </summary>
    [Collection(nameof(PlikDanychZOknemGlownym))]
    public class OknaOszczednosciTests : PlikDanychZOknemGlownym
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so this seeding runs before every test.
        /// </summary>
        public OknaOszczednosciTests()
        {
            // portfel z kwotą początkową 1000 (KolumnaFloat1) i kategoria przychodu na zysk z lokaty
            Baza.ZapiszOszczednosci(new[] { new Oszczednosc { Nazwa = "Portfel", IdGrupaOsob = Grupa.IdGrupaOsob, IdWaluta = Uzytkownik.Waluta.IdWaluta, DataDodania = DateTime.Now,
                KolumnaFloat1 = 1000m, TypZasobuFinansowego = TypZasobuFinansowego.Gotowka, RodzajPlatnosci = OszczednosAlboDlug.Oszczednosc, MozliwoscZaplaty = true, Domyslna = true, Aktywna = true,
                GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // The category reads praca.IdGrupaKategoriaPrzychodow only after
            // ZapiszGrupyKategoriiPrzychodow has run, so the group is written first and the
            // category second.
            var praca = new GrupaKategoriaPrzychodow { NazwaGrupy = "Praca", IdGrupaOsob = Grupa.IdGrupaOsob, Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano };
            Baza.ZapiszGrupyKategoriiPrzychodow(new[] { praca });
            // Odsetki is the category that the deposit test picks for interest, because the ending
            // dialog refuses a missing category. The rename test also files its income under it.
            Baza.ZapiszKategoriePrzychodow(new[] { new KategoriaPrzychodow { NazwaKategorii = "Odsetki", IdGrupaKategoriaPrzychodow = praca.IdGrupaKategoriaPrzychodow, IdGrupaOsob = Grupa.IdGrupaOsob,
                Widocznosc = true, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz, RodzajModyfikacji = RodzajModyfikacji.Dodano } });
            // Opened last so the presenter loads the Portfel and category seeded above. Data
            // inserted later straight through Baza needs the window reopened, as the rename test
            // does.
            OtworzOknoGlowne();
        }

        /// <summary>
        /// Looks only in the presenter's Oszczednosci list and uses Single, so it throws when the
        /// name is missing or repeated. The tests therefore keep every name unique.
        /// </summary>
        private vOszczednosc oszczednosc(string nazwa) => WidokGlowny.Oszczednosci.Single(o => o.Nazwa == nazwa);

        /// <summary>
        /// Saldo, które okno główne pokazuje (liczone przez jego prezenter).
        /// </summary>
        private decimal saldo(string nazwa) => WidokGlowny.Oszczednosci.Concat(WidokGlowny.vDlugi).First(o => o.Nazwa == nazwa).KwotaAktualna;

        /// <summary>
        /// Adds a plain bank account the way the dialog does. The presenter is called only after
        /// the assertion confirms that the dialog accepts its values.
        /// </summary>
        private void dodajKontoBankowe(string nazwa, decimal kwota)
        {
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = nazwa;
                okno.KwotaPoczatkowa = kwota;
                Assert.Null(ZatwierdzOkno(okno));
                // The new account's balance starts at kwota, for example 500 for Konto in the
                // transfer test.
                PrezenterGlowny.DodajOszczednoscKontoBankowe(okno, Uzytkownik.IdGrupaOsob, Uzytkownik.IdOsoba);
            }
        }

        /// <summary>
        /// The source is passed to the dialog preselected through oszczednosc(z), so it must be a
        /// savings entry. The target is picked from the dialog's own DostepneOszczednosciNa list,
        /// and the debt test relies on that list offering Pożyczka od brata.
        /// </summary>
        private void przelej(string z, string na, decimal kwota)
        {
            using (var okno = new FormPrzelewPieniedzy(Baza, WidokGlowny.Oszczednosci, Uzytkownik, OszczednosAlboDlug.Oszczednosc, oszczednosc(z), WidokGlowny.HistoriaPrzelewowOszczednosci))
            {
                okno.OszczednoscNa = okno.DostepneOszczednosciNa.Single(o => o.Nazwa == na);
                okno.Kwota = kwota;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.PrzelejPieniadzeMiedzyOszczednosciami(okno);
            }
        }

        [Fact]
        public void KontaKazdegoRodzajuDodanePrzezOkna()
        {
            dodajKontoBankowe("Konto", 500m);
            using (var okno = new FormDodajEdytujKontoBankoweKredytOdnawialny(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Konto z debetem";
                // Validation runs before the overdraft limit is set, so a limit of zero is
                // refused. Setting 2000 then lets the form pass.
                Assert.NotNull(SprawdzenieOkna(okno)); // debet zero
                okno.MaksymalnaWartoscDebetu = 2000m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajOszczednoscKontoBankoweKredytOdnawialny(okno, Uzytkownik.IdGrupaOsob, Uzytkownik.IdOsoba);
            }
            using (var okno = new FormDodajEdytujOszczednoscWalutaKryptowaluta(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Bitcoin";
                okno.KwotaPoczatkowa = 0.5m;
                // The crypto account takes an amount of 0.5 and an exchange rate; the test checks
                // only its stored type below, not its balance.
                okno.KursWymiany = 100000m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajOszczednoscWalutaKryptowaluta(okno, Uzytkownik.IdGrupaOsob);
            }
            using (var okno = new FormDodajEdytujKarteKredytowa(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.vDlugi, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = "Karta";
                okno.LimitKredytowy = 3000m;
                okno.PozostaloDoWykorzystania = 2500m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajDlugKartaKredytowa(okno, Uzytkownik.IdGrupaOsob);
            }
            using (var okno = new FormDodajEdytujKredyt(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.vDlugi, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = "Hipoteka";
                okno.KwotaCalegoDlugu = 200000m;
                okno.OprocentowanieWSkaliRoku = 6m;
                okno.OkresKredytu = 24;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajDlugKredyt(okno, Uzytkownik.IdGrupaOsob);
            }

            // Reads back from the data file and keeps only RodzajPlatnosci Oszczednosc entries.
            // The four names are therefore the seeded Portfel plus the three savings added here,
            // while the card and the credit must land on the debt side.
            var oszczednosci = ZPliku(b => b.PobierzvOszczednosci()).Where(o => o.RodzajPlatnosci == OszczednosAlboDlug.Oszczednosc).ToList();
            Assert.Equal(new[] { "Bitcoin", "Konto", "Konto z debetem", "Portfel" }, oszczednosci.Select(o => o.Nazwa).OrderBy(n => n));
            // The concrete view type of each row proves that the presenter stored the specific
            // kind of account, not just a generic one.
            Assert.IsType<vOszczednoscKontoBankoweKredytOdnawialny>(oszczednosci.Single(o => o.Nazwa == "Konto z debetem"));
            Assert.IsType<vOszczednoscWalutaKryptowaluta>(oszczednosci.Single(o => o.Nazwa == "Bitcoin"));
            Assert.Equal(500m, saldo("Konto"));
            var dlugi = ZPliku(b => b.PobierzvDlugi());
            Assert.IsType<vOszczednoscKartaKredytowa>(dlugi.Single(d => d.Nazwa == "Karta"));
            Assert.IsType<vOszczednoscKredyt>(dlugi.Single(d => d.Nazwa == "Hipoteka"));
            // Besides the file, the presenter's own debt list must show both new debts.
            Assert.Equal(new[] { "Hipoteka", "Karta" }, WidokGlowny.vDlugi.Select(d => d.Nazwa).OrderBy(n => n));
        }

        [Fact]
        public void OknoKontaBezNazwyJestOdrzucane()
        {
            using (var okno = new FormDodajEdytujKontoBankowe(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.KwotaPoczatkowa = 100m;
                // With an amount but no name, the OK button stays disabled and validation returns
                // a message; entering a name alone enables it.
                Assert.False(okno.PrzyciskOKAktywny);
                Assert.NotNull(ZatwierdzOkno(okno));
                okno.Nazwa = "Konto";
                Assert.True(okno.PrzyciskOKAktywny);
            }
        }

        [Fact]
        public void PrzelewMiedzyOszczednosciamiZmieniaObaSaldaIJestUsuwany()
        {
            // Balances start at Portfel 1000 and Konto 500. After 300 moves from Portfel to Konto
            // they are 700 and 800; after 50 moves back they are 750 and 750.
            dodajKontoBankowe("Konto", 500m);
            przelej("Portfel", "Konto", 300m);
            przelej("Konto", "Portfel", 50m);

            Assert.Equal(750m, saldo("Portfel"));
            Assert.Equal(750m, saldo("Konto"));
            Assert.Equal(2, WidokGlowny.HistoriaPrzelewowOszczednosci.Count);

            var przelew = WidokGlowny.HistoriaPrzelewowOszczednosci.Single(p => p.KwotaPrzelewu == 50m);
            // Deleting the 50 transfer reverses it on both sides: Portfel 750 - 50 = 700 and Konto
            // 750 + 50 = 800. Only the 300 transfer then stays in the file.
            using (var okno = new FormUsunHistoriePrzelewowPieniedzy(PrezenterGlowny.ZwrocDanePowiazaneZHistoriaPrzelewowOszczednosci(przelew), przelew))
                PrezenterGlowny.UsunHistoriePrzelewowOszczednosci(okno);
            Assert.Equal(700m, saldo("Portfel"));
            Assert.Equal(800m, saldo("Konto"));
            Assert.Single(ZPliku(b => b.PobierzvHistoriaPrzelewowOszczednosci()));

            var przelew300 = WidokGlowny.HistoriaPrzelewowOszczednosci.Single();
            // Opening the dialog with the existing transfer and no preselected source loads its
            // target, Konto, from that transfer. Editing 300 down to 100 gives Portfel 700 + 200 =
            // 900 and Konto 800 - 200 = 600.
            using (var okno = new FormPrzelewPieniedzy(Baza, WidokGlowny.Oszczednosci, Uzytkownik, OszczednosAlboDlug.Oszczednosc, null, WidokGlowny.HistoriaPrzelewowOszczednosci, przelew300))
            {
                Assert.Equal("Konto", okno.OszczednoscNa.Nazwa);
                okno.Kwota = 100m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.EdytujPrzelewPieniadzyMiedzyOszczednosciami(przelew300, okno);
            }
            Assert.Equal(900m, saldo("Portfel"));
            Assert.Equal(600m, saldo("Konto"));
        }

        [Fact]
        public void KorektaStanuOszczednosciDodanaIUsunieta()
        {
            var portfel = oszczednosc("Portfel");
            // The correction amount is the new balance, not a difference: 1200 on a Portfel of
            // 1000 gives 1200, and deleting the correction brings it back to 1000.
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, portfel, WidokGlowny.Oszczednosci))
            {
                okno.Kwota = 1200m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajKorekteOszczednosci(okno);
            }
            Assert.Equal(1200m, saldo("Portfel"));

            var korekta = Assert.Single(WidokGlowny.KorektyOszczednosci);
            using (var okno = new FormUsunKorekteOszczednosci(PrezenterGlowny.ZwrocDanePowiazaneZKorektaOszczednosci(korekta), korekta))
                PrezenterGlowny.UsunKorekteOszczednosci(okno);
            Assert.Equal(1000m, saldo("Portfel"));
            Assert.Empty(ZPliku(b => b.PobierzvKorektyOszczednosci()));
        }

        [Fact]
        public void NowaNazwaPortfelaOdswiezaListyPrzychodowIKorekt()
        {
            // The income is written straight to Baza, bypassing the presenter, so the main window
            // is reopened next to load it into vPrzychody.
            Baza.InsertPrzychod(new Przychod { IdKategoriaPrzychodow = WidokGlowny.KategoriePrzychodow.Single(k => k.NazwaKategorii == "Odsetki").IdKategoriaPrzychodow, IdOszczednosc = oszczednosc("Portfel").IdOszczednosc,
                IdOsoba = Uzytkownik.IdOsoba, IdWaluta = Uzytkownik.Waluta.IdWaluta, Kwota = 20m, DataDodania = DateTime.Now, GUID = Encja.GetNewGuid(), DataModyfikacji = Teraz });
            OtworzOknoGlowne();
            var portfel = (vOszczednoscGotowka)oszczednosc("Portfel");
            using (var okno = new FormDodajEdytujKorekte(TrybPracyOkna.Dodawanie, Baza, Uzytkownik, portfel, WidokGlowny.Oszczednosci))
            {
                okno.Kwota = 1200m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajKorekteOszczednosci(okno);
            }
            // The handlers are attached after the correction is added, so only resets caused by
            // the rename are recorded. Distinct below allows a list to reset more than once.
            var odswiezone = new List<string>();
            WidokGlowny.vPrzychody.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) odswiezone.Add("przychody"); };
            WidokGlowny.KorektyOszczednosci.ListChanged += (s, e) => { if (e.ListChangedType == System.ComponentModel.ListChangedType.Reset) odswiezone.Add("korekty"); };

            // Renaming Portfel in edit mode must reset both the income list and the correction
            // list. The income row must also carry the new name, Skarbonka.
            using (var okno = new FormDodajEdytujOszczednoscWGotowce(TrybPracyOkna.Edycja, Baza, Uzytkownik, portfel))
            {
                okno.Nazwa = "Skarbonka";
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.EdytujOszczednoscWGotowce(portfel, okno);
            }

            Assert.Equal("Skarbonka", WidokGlowny.vPrzychody.Single().NazwaOszczednosci);
            Assert.Equal(new[] { "korekty", "przychody" }, odswiezone.Distinct().OrderBy(n => n));
        }

        [Fact]
        public void LokataZHarmonogramemOtwartaIZakonczona()
        {
            // A deposit schedule with a 12-month term. The rate is typed through the CalcEdit
            // control found by its name: 5 entered as a percent is stored as the fraction 0.05.
            using (var okno = new FormDodajEdytujHarmonogramLokaty(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
            {
                okno.Nazwa = "Lokata roczna";
                okno.Bank = "Bank";
                ((DevExpress.XtraEditors.CalcEdit)okno.Controls.Find("calcEditOprocentowanie", true).Single()).EditValue = 5m; // pole w procentach
                okno.OkresDepozytu = 12;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajHarmonogramLokaty(okno);
            }
            var harmonogram = Assert.Single(WidokGlowny.HarmonogramyLokat.Where(h => h.Nazwa == "Lokata roczna"));
            Assert.Equal(0.05m, harmonogram.OprocentowanieWSkaliRoku);
            // A deposit of 400 from Portfel with automatic account update takes the balance from
            // 1000 to 600.
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = "Na wakacje";
                okno.Kwota = 400m;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                okno.HarmonogramLokaty = okno.DostepneHarmonogramyLokat.Single(h => h.IdHarmonogramLokaty == harmonogram.IdHarmonogramLokaty);
                okno.AktualizujAutomatycznieOszczednosc = true;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajLokate(okno);
            }
            // Passing the existing deposit prefills the new one, so only the name changes. This
            // second 400 lowers Portfel to 200, and deleting it restores 600.
            using (var okno = new FormDodajEdytujLokate(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik, WidokGlowny.Lokaty.Single()))
            {
                okno.Nazwa = "Druga";
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajLokate(okno);
            }
            var druga = WidokGlowny.Lokaty.Single(l => l.Nazwa == "Druga");
            Assert.Equal(200m, saldo("Portfel"));
            using (var okno = new FormUsunLokate(PrezenterGlowny.ZwrocDanePowiazaneZLokata(druga), druga))
                PrezenterGlowny.UsunLokate(okno);
            var lokata = Assert.Single(WidokGlowny.Lokaty);
            // The remaining deposit keeps the 12-month term and the schedule id that came with the
            // chosen schedule.
            Assert.Equal(12, lokata.OkresLokaty);
            Assert.Equal(harmonogram.IdHarmonogramLokaty, lokata.IdHarmonogramLokaty);
            Assert.Equal(600m, saldo("Portfel"));

            // Ending the deposit with 20 of interest requires an income category. Afterwards
            // Portfel is 600 + 400 + 20 = 1020.
            using (var okno = new FormZakonczLokate(Baza, WidokGlowny.Oszczednosci, Uzytkownik, lokata))
            {
                okno.Kwota = 20m;
                Assert.NotNull(SprawdzenieOkna(okno)); // bez kategorii przychodu
                okno.KategoriaPrzychodow = okno.DrzewoKategoriiPrzychodow.Single(k => k.NazwaKategorii == "Odsetki");
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZakonczLokate(okno);
            }
            // Saved before the file is read, so the ended deposit's Aktywna false is checked in
            // stored data.
            PrezenterGlowny.ZapiszDane();
            Assert.False(ZPliku(b => b.PobierzLokaty()).Single().Aktywna);
            Assert.Equal(1020m, saldo("Portfel"));
        }

        [Fact]
        public void DlugSplaconyCzesciowoIUsuniety()
        {
            using (var okno = new FormDodajEdytujDlug(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.vDlugi, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                // A full debt of 600 fills KwotaDoSplacenia with the same 600. A 200 payment from
                // Portfel then gives Portfel 800 and leaves 400 to repay.
                okno.Nazwa = "Pożyczka od brata";
                okno.KwotaCalegoDlugu = 600m;
                Assert.Equal(600m, okno.KwotaDoSplacenia);
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajDlug(okno, Uzytkownik.IdGrupaOsob);
            }
            przelej("Portfel", "Pożyczka od brata", 200m);
            Assert.Equal(800m, saldo("Portfel"));
            Assert.Equal(400m, saldo("Pożyczka od brata")); // do spłaty

            var dlug = WidokGlowny.vDlugi.Single();
            // Deleting the debt through its dialog must remove it from the data file.
            using (var okno = new FormUsunDlug(PrezenterGlowny.ZwrocDanePowiazaneZDlugiem(dlug), dlug))
                PrezenterGlowny.UsunDlug(okno);
            Assert.Empty(ZPliku(b => b.PobierzvDlugi()));
        }

        /// <summary>
        /// Dług i konto, z którymi powiązane są tylko ich subkonta: po usunięciu subkonta zostają na liście oszczędności.
        /// </summary>
        [Fact]
        public void UsunietyDlugIKontoZostawiajaSwojeSubkontaNaLiscie()
        {
            // A debt and an account each get one subaccount. Two extra accounts start at 0, are
            // converted into those subaccounts, and the data is saved before the parents are
            // deleted.
            using (var okno = new FormDodajEdytujDlug(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.vDlugi, WidokGlowny.Oszczednosci, Uzytkownik))
            {
                okno.Nazwa = "Pożyczka od brata";
                okno.KwotaCalegoDlugu = 600m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajDlug(okno, Uzytkownik.IdGrupaOsob);
            }
            dodajKontoBankowe("Konto", 0m);
            dodajKontoBankowe("Subkonto długu", 0m);
            dodajKontoBankowe("Subkonto konta", 0m);
            var dlug = WidokGlowny.vDlugi.Single();
            PrezenterGlowny.KonwertujOszczednoscNaSubkonto(oszczednosc("Subkonto długu"), oszczednosc("Pożyczka od brata"));
            PrezenterGlowny.KonwertujOszczednoscNaSubkonto(oszczednosc("Subkonto konta"), oszczednosc("Konto"));
            PrezenterGlowny.ZapiszDane();

            // After both parents are deleted, the displayed list holds Portfel and the two former
            // subaccounts, and no stored entry still points to a parent.
            using (var okno = new FormUsunDlug(PrezenterGlowny.ZwrocDanePowiazaneZDlugiem(dlug), dlug))
                PrezenterGlowny.UsunDlug(okno);
            using (var okno = new FormUsunOszczednosc(PrezenterGlowny.ZwrocDanePowiazaneZOszczednoscia(oszczednosc("Konto")), oszczednosc("Konto")))
                PrezenterGlowny.UsunOszczednosc(okno);

            Assert.Equal(new[] { "Portfel", "Subkonto długu", "Subkonto konta" }, WidokGlowny.OszczednosciWyswietlane.Select(o => o.Nazwa).OrderBy(n => n));
            Assert.All(ZPliku(b => b.PobierzvOszczednosci()), o => Assert.Null(o.IdOszczednoscNadrzedna));
        }

        [Fact]
        public void WierzytelnoscZwroconaCzesciowoIUsunieta()
        {
            // Two loans of 300 each from Portfel with automatic update: 1000 - 600 = 400.
            foreach (var komu in new[] { "Jan", "Ewa" })
                using (var okno = new FormDodajEdytujWierzytelnosc(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, Uzytkownik))
                {
                    okno.KomuPozyczono = komu;
                    okno.KwotaPozyczona = 300m;
                    okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                    okno.AktualizujAutomatycznieOszczednosc = true;
                    Assert.Null(ZatwierdzOkno(okno));
                    PrezenterGlowny.DodajWierzytelnosc(okno);
                }
            Assert.Equal(400m, saldo("Portfel"));

            var jan = WidokGlowny.Wierzytelnosci.Single(w => w.KomuPozyczono == "Jan");
            // A partial return of 100 from Jan raises Portfel to 500 and stores the status
            // CzesciowoOddana in the file.
            using (var okno = new FormZwrotWierzytelnosci(Baza, WidokGlowny.Oszczednosci, Uzytkownik, jan))
            {
                okno.KwotaZwrocona = 100m;
                okno.OddanaWCalosci = false;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.ZmienStatusWierzytelnosci(okno);
            }
            Assert.Equal(500m, saldo("Portfel"));
            var janZPliku = ZPliku(b => b.PobierzvWierzytelnosci()).Single(w => w.KomuPozyczono == "Jan");
            Assert.Equal(StatusWierzytelnosci.CzesciowoOddana, janZPliku.Status);
            var ewa = WidokGlowny.Wierzytelnosci.Single(w => w.KomuPozyczono == "Ewa");
            // Ewa's return of 50 goes to the presenter without the validation step and without
            // setting OddanaWCalosci. Portfel reaches 550, and deleting the return brings it back
            // to 500.
            using (var okno = new FormZwrotWierzytelnosci(Baza, WidokGlowny.Oszczednosci, Uzytkownik, ewa))
            {
                okno.KwotaZwrocona = 50m;
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                PrezenterGlowny.ZmienStatusWierzytelnosci(okno);
            }
            Assert.Equal(550m, saldo("Portfel"));
            var zwrotEwy = WidokGlowny.WierzytelnosciHistoriaSplat.Single(z => z.IdWierzytelnosc == ewa.IdWierzytelnosc);
            using (var okno = new FormUsunZwrotWierzytelnosci(PrezenterGlowny.ZwrocDanePowiazaneZWierzytelnoscaHistoriaSplaty(zwrotEwy), zwrotEwy))
                PrezenterGlowny.UsunZwrotWierzytelnosciWierzytelnosc(okno);
            Assert.Equal(500m, saldo("Portfel"));

            // Jan is fetched again from the presenter's list rather than reusing the object taken
            // before his return was recorded.
            jan = WidokGlowny.Wierzytelnosci.Single(w => w.KomuPozyczono == "Jan");
            // Jan has linked data, his return, and deleting him removes that return too, leaving
            // no repayment history. Portfel goes to 500 + 300 - 100 = 700, which undoes his loan
            // net of the part returned.
            using (var okno = new FormUsunWierzytelnosc(PrezenterGlowny.ZwrocDanePowiazaneZWierzytelnoscia(jan), jan))
            {
                Assert.True(okno.SaDanePowiazaneZWierzytelnoscia);
                PrezenterGlowny.UsunWierzytelnosc(okno);
            }
            Assert.Equal("Ewa", Assert.Single(ZPliku(b => b.PobierzvWierzytelnosci())).KomuPozyczono);
            Assert.Empty(ZPliku(b => b.PobierzvWierzytelnosciHistoriaSplat()));
            Assert.Equal(700m, saldo("Portfel"));
        }

        [Fact]
        public void ZlecenieStalePrzelewuDodaneIWykonane()
        {
            dodajKontoBankowe("Konto", 0m);
            // A standing order of 250 from Portfel to Konto, which starts at 0. An amount of zero
            // is refused first.
            using (var okno = new FormDodajEdytujZlecenieStalePrzelewu(TrybPracyOkna.Dodawanie, Baza, WidokGlowny.Oszczednosci, WidokGlowny.vDlugi, Uzytkownik, TypZleceniaStalego.PrzelewMiedzyOszczednosciami))
            {
                okno.Nazwa = "Oszczędzanie";
                okno.Oszczednosc = okno.DostepneOszczednosci.Single(o => o.Nazwa == "Portfel");
                okno.OszczednoscNa = okno.DostepneOszczednosciNa.Single(o => o.Nazwa == "Konto");
                Assert.NotNull(SprawdzenieOkna(okno)); // kwota zero
                okno.Kwota = 250m;
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.DodajZlecenieStalePrzelewu(okno);
            }
            var zlecenie = Assert.Single(WidokGlowny.ZleceniaStalePrzelewow);
            // The transfer dialog built from the order arrives with its 250 amount. Executing it
            // gives Portfel 750 and Konto 250.
            using (var okno = new FormPrzelewPieniedzy(Baza, WidokGlowny.Oszczednosci, Uzytkownik, OszczednosAlboDlug.Oszczednosc, WidokGlowny.HistoriaPrzelewowOszczednosci, zlecenie))
            {
                Assert.Equal(250m, okno.Kwota);
                Assert.Null(ZatwierdzOkno(okno));
                PrezenterGlowny.WykonajZlecenieStalePrzelewu(okno, zlecenie);
            }

            Assert.Equal(750m, saldo("Portfel"));
            Assert.Equal(250m, saldo("Konto"));
        }

        [Fact]
        public void AktywoDodaneIUsuniete()
        {
            // The Aktywa tab is hosted in a shown form, and DoEvents is pumped so its grid exists
            // and is bound before assets are added. The row count later checks that the grid
            // follows AktywaWyswietlane without reopening.
            var zakladka = new BeltaNix.FinanseDomowe2.Kontrolki.Oszczednosci.ZakladkaAktywa { DataSource = WidokGlowny.AktywaWyswietlane };
            var forma = new System.Windows.Forms.Form();
            forma.Controls.Add(zakladka);
            forma.Show();
            System.Windows.Forms.Application.DoEvents();
            // Two assets are added, each with a value of 1500; a value of zero is refused before
            // the amount is set.
            foreach (var nazwa in new[] { "Obraz", "Zegarek" })
                using (var okno = new FormDodajEdytujAktywo(TrybPracyOkna.Dodawanie, Baza, Uzytkownik))
                {
                    okno.Nazwa = nazwa;
                    Assert.NotNull(SprawdzenieOkna(okno)); // wartość zero
                    okno.Kwota = 1500m;
                    Assert.Null(ZatwierdzOkno(okno));
                    PrezenterGlowny.DodajAktywo(okno);
                }
            var obraz = WidokGlowny.Aktywa.Single(a => a.Nazwa == "Obraz");
            // Deleting Obraz leaves only Zegarek, both in the file and in the presenter's Aktywa
            // list.
            using (var okno = new FormUsunAktywo(PrezenterGlowny.ZwrocDanePowiazaneZAktywem(obraz), obraz))
                PrezenterGlowny.UsunAktywo(okno);

            Assert.Equal("Zegarek", Assert.Single(ZPliku(b => b.PobierzvAktywa())).Nazwa);
            Assert.Equal("Zegarek", Assert.Single(WidokGlowny.Aktywa).Nazwa);
            Assert.Equal(2, zakladka.GridView.RowCount); // zakładka Aktywa pokazuje zmianę od razu (Zegarek i oszczędność Portfel)
            forma.Dispose();
        }
    }
}
